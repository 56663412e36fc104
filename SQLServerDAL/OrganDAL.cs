/*
 * Organization table access: lookups, insert, rename and a name-exists check. Writes return
 * SQLite's affected-row count, so renaming an unknown id returns 0.
 */
using IDAL;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SQLServerDAL
{
    public class OrganDAL : IOrganInfo
    {
        public OrganInfo getOrganInfo(int id)
        {
            // Null when no organization has this id.
            return SqlHelper.Query<OrganInfo>("select * from OrganInfo where OrganId = @0", id).FirstOrDefault();
        }

        public List<OrganInfo> getOrganInfo()
        {
            return SqlHelper.Query<OrganInfo>("select * from OrganInfo");
        }

        public int addOrganInfo(string on)
        {
            return SqlHelper.ExecuteNonQuery("insert into OrganInfo (OrganName) values (@0)", on);
        }

        public int amendOrganInfo(string on, int oi)
        {
            return SqlHelper.ExecuteNonQuery("update OrganInfo set OrganName = @0 where OrganId = @1", on, oi);
        }

        public bool checkOrganInfo(string or)
        {
            // Any exact name match counts; unlike TypeDAL's check, no id is excluded.
            return Convert.ToInt32(SqlHelper.ExecuteScalar("select count(*) from OrganInfo where OrganName = @0", or)) > 0;
        }
    }
}
