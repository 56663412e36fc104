/*
 * Reads and writes AddressInfo rows through SqlHelper, and answers organization questions by
 * delegating to its own OrganDAL instance. Writes return SQLite's affected-row count, so an update
 * naming an unknown AddressId returns 0 rather than failing.
 */
using IDAL;
using Model;
using System;
using System.Collections.Generic;

namespace SQLServerDAL
{
    public class AddressDAL : IAddressInfo
    {
        private OrganDAL organDal = new OrganDAL();

        public List<AddressInfo> getAllAddressInfo()
        {
            return SqlHelper.Query<AddressInfo>("select * from AddressInfo");
        }

        public List<AddressInfo> getAddressInfo(int id)
        {
            return SqlHelper.Query<AddressInfo>("select * from AddressInfo where OrganId = @0", id);
        }

        /// <summary>
        /// True when at least one address has exactly this name under organization val; another
        /// organization's address of the same name does not count.
        /// </summary>
        public bool getAddressInfo(string an, int val)
        {
            return Convert.ToInt32(SqlHelper.ExecuteScalar("select count(*) from AddressInfo where AddressName = @0 and OrganId = @1", an, val)) > 0;
        }

        public int addAddressInfo(string an, int val)
        {
            return SqlHelper.ExecuteNonQuery("insert into AddressInfo (AddressName, OrganId) values (@0, @1)", an, val);
        }

        public int amendAddressInfo(string an, int val, int ai)
        {
            return SqlHelper.ExecuteNonQuery("update AddressInfo set AddressName = @0, OrganId = @1 where AddressId = @2", an, val, ai);
        }

        /// <summary>
        /// Returns the one address whose AddressId is id, wrapped in a list that is empty when none
        /// matches.
        /// </summary>
        public List<AddressInfo> setPaging(int id)
        {
            return SqlHelper.Query<AddressInfo>("select * from AddressInfo where AddressId = @0", id);
        }

        public List<OrganInfo> GetAllOrgan()
        {
            return organDal.getOrganInfo();
        }

        public OrganInfo GetOrganById(int id)
        {
            return organDal.getOrganInfo(id);
        }

        public List<StorageInfo> GetStorageByorgId(int organId)
        {
            return SqlHelper.Query<StorageInfo>("select * from StorageInfo where OrganId = @0", organId);
        }

        /// <summary>
        /// Same query as getAddressInfo(int): addresses filtered by OrganId.
        /// </summary>
        public List<AddressInfo> GetAddressByorgId(int organId)
        {
            return getAddressInfo(organId);
        }
    }
}
