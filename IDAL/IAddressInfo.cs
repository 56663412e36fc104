/*
 * Declares data access for places: listing all places, fetching places by id, checking a name and
 * value for uniqueness, and adding or updating a place. It also covers organization lookups and
 * the storages and places that belong to one organization.
 */
using System.Collections.Generic;
using Model;

namespace IDAL
{
    public interface IAddressInfo
    {
        //得到地点
        List<AddressInfo> getAllAddressInfo();
        //获得选择地点的地点信息
        List<AddressInfo> getAddressInfo(int id);
        //检查地点唯一性
        bool getAddressInfo(string an, int val);
        //增加地点信息
        int addAddressInfo(string an, int val);
        //更新地点信息
        int amendAddressInfo(string an, int val, int ai);

        //取得所有机构
        List<OrganInfo> GetAllOrgan();
        //通过机构id取得机构
        OrganInfo GetOrganById(int id);
        //根据机构获取仓库
        List<StorageInfo> GetStorageByorgId(int organId);
        //根据机构获取地点
        List<AddressInfo> GetAddressByorgId(int organId);
    }
}
