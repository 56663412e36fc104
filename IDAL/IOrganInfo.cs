/*
 * Declares organization data access: getting one by id or all of them, adding or renaming one by
 * name, and checking a name.
 */
using System.Collections.Generic;
using Model;

namespace IDAL
{
    public interface IOrganInfo
    {
        //得到机构
        Model.OrganInfo getOrganInfo(int id);
        //得到全部的机构
        List<Model.OrganInfo> getOrganInfo();
        //新增机构
        int addOrganInfo(string on);
        //修改机构
        int amendOrganInfo(string on, int oi);
        //检查机构
        bool checkOrganInfo(string or);
    }
}
