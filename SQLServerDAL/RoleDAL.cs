/*
 * Lists every RoleInfo row; this class offers no way to add or change roles.
 */
using IDAL;
using Model;
using System.Collections.Generic;

namespace SQLServerDAL
{
    public class RoleDAL : IRoleInfo
    {
        public List<RoleInfo> GetAllRoles()
        {
            return SqlHelper.Query<RoleInfo>("select * from RoleInfo");
        }
    }
}
