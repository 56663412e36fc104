/*
 * Forwards the storage name lookup by id and the full storage list to one shared static
 * StorageInfoDAL.
 */
using Model;
using SQLServerDAL;
using System.Collections.Generic;

namespace BLL
{
    public class StorageInfoBLL
    {
        private static StorageInfoDAL dal = new StorageInfoDAL();

        /// <summary>
        /// An instance method, although it uses the same static dal as GetAllStorageInfo.
        /// </summary>
        public string GetNameByStorageId(int id)
        {
            return dal.GetNameByStorageId(id);
        }

        public static List<StorageInfo> GetAllStorageInfo()
        {
            return dal.GetAllStorageInfo();
        }
    }
}
