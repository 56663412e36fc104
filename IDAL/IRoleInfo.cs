/*
 * Declares read access to the full list of roles.
 */
using System.Collections.Generic;
using Model;

namespace IDAL
{
    public interface IRoleInfo
    {
        List<RoleInfo> GetAllRoles();
    }
}
