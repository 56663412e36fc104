/*
 * Static pass-through that returns the RoleInfo list from one shared RoleDAL, unchanged.
 */
using Model;
using SQLServerDAL;
using System.Collections.Generic;

namespace BLL
{
    public class RoleBLL
    {
        private static RoleDAL dal = new RoleDAL();

        public static List<RoleInfo> GetAllRoles()
        {
            return dal.GetAllRoles();
        }
    }
}
