/*
 * Wraps warehouse and department data access for the business layer. Every method passes its
 * arguments unchanged to an AddressDAL and returns the result; the add and edit calls also turn
 * that result into a bool. Some methods create a new AddressDAL on each call, while the department
 * and storage lookups use one shared static instance, so no state is kept between calls in the
 * first group.
 */
using Model;
using SQLServerDAL;
using System.Collections.Generic;

namespace BLL
{
    public class AddressBLL
    {
        /// <summary>
        /// Shared by all AddressBLL instances and created once, when the class is first used; only
        /// the last four methods read it.
        /// </summary>
        public static AddressDAL addressDal = new AddressDAL();

        /// <summary>
        /// 获取所有的仓库信息
        /// </summary>
        public List<AddressInfo> getAddressInfo()
        {
            AddressDAL ad = new AddressDAL();

            return ad.getAllAddressInfo();
        }

        /// <summary>
        /// 根据部门ID 获取仓库信息
        /// </summary>
        /// <param name="id">部门ID</param>
        public List<AddressInfo> getAddressInfo(int id)
        {
            AddressDAL ad = new AddressDAL();

            return ad.getAddressInfo(id);
        }

        /// <summary>
        /// 检查地址是否重复  参数1为仓库名 参数2为仓库部门ID
        /// </summary>
        public bool getAddressInfo(string an, int val)
        {
            AddressDAL ad = new AddressDAL();
            return ad.getAddressInfo(an, val);
        }

        /// <summary>
        /// 添加仓库 参数1为仓库名称 参数2为部门ID
        /// </summary>
        public bool addAddressInfo(string adr, int or)
        {
            AddressDAL ad = new AddressDAL();

            // A DAL result of 1 or more becomes true; 0 or any negative value becomes false.
            if (ad.addAddressInfo(adr, or) > 0) return true;

            else return false;
        }

        /// <summary>
        /// 修改仓库 参数1为仓库名称 参数2为部门ID 参数3为仓库ID
        /// </summary>
        public bool amendAddressInfo(string adr, int or, int addressId)
        {
            AddressDAL ad = new AddressDAL();

            if (ad.amendAddressInfo(adr, or, addressId) > 0) return true;
            else return false;
        }

        /// <summary>
        /// 根据仓库ID 获取仓库信息
        /// </summary>
        public List<AddressInfo> setPaging(int id)
        {
            AddressDAL ad = new AddressDAL();

            return ad.setPaging(id);
        }

        public List<OrganInfo> GetAllOrgan()
        {
            return addressDal.GetAllOrgan();
        }

        public OrganInfo GetOrganById(int id)
        {
            return addressDal.GetOrganById(id);
        }

        public List<StorageInfo> GetStorageByorgId(int organId)
        {
            return addressDal.GetStorageByorgId(organId);
        }

        public List<AddressInfo> GetAddressByorgId(int organId)
        {
            return addressDal.GetAddressByorgId(organId);
        }
    }
}
