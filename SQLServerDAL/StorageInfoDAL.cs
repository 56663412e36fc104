/*
 * Storage lookups: one name by id, null for an unknown id, and the full list, each through
 * SqlHelper.
 */
using Model;
using System.Collections.Generic;

namespace SQLServerDAL
{
    public class StorageInfoDAL
    {
        public string GetNameByStorageId(int id)
        {
            return (string)SqlHelper.ExecuteScalar("select StorageName from StorageInfo where StorageId = @0", id);
        }

        public List<StorageInfo> GetAllStorageInfo()
        {
            return SqlHelper.Query<StorageInfo>("select * from StorageInfo");
        }
    }
}
