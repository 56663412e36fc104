/*
 * Employee table access: list, login lookup, insert and full update. Insert and update discard the
 * affected-row count, so callers cannot tell whether an EmpId matched.
 */
using IDAL;
using Model;
using System.Collections.Generic;
using System.Linq;

namespace SQLServerDAL
{
    public class EmpDAL : IEmpInfo
    {
        public List<EmpInfo> GetAllEmps()
        {
            return SqlHelper.Query<EmpInfo>("select * from EmpInfo");
        }

        public EmpInfo GetEmpByNamePwd(string name, string pwd)
        {
            // Both fields must match; null when none does, as with an old password after
            // UpdateEmp.
            return SqlHelper.Query<EmpInfo>("select * from EmpInfo where EmpName = @0 and EmpPwd = @1", name, pwd).FirstOrDefault();
        }

        public void AddEmpInfo(EmpInfo empInfo)
        {
            SqlHelper.ExecuteNonQuery("insert into EmpInfo (EmpName, EmpPwd, RoleId, OrganId) values (@0, @1, @2, @3)", empInfo.EmpName, empInfo.EmpPwd, empInfo.RoleId, empInfo.OrganId);
        }

        public void UpdateEmp(EmpInfo empInfo)
        {
            // Overwrites every column, so unchanged fields must be passed with their current
            // values.
            SqlHelper.ExecuteNonQuery("update EmpInfo set EmpName = @0, EmpPwd = @1, RoleId = @2, OrganId = @3 where EmpId = @4", empInfo.EmpName, empInfo.EmpPwd, empInfo.RoleId, empInfo.OrganId, empInfo.EmpId);
        }
    }
}
