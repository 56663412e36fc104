/*
 * Declares employee data access: listing all employees, finding one by name and password, and
 * adding or updating one.
 */
using System.Collections.Generic;
using Model;

namespace IDAL
{
    public interface IEmpInfo
    {
        List<EmpInfo> GetAllEmps();
        /// <summary>
        /// 根据用户名和密码获取用户信息
        /// </summary>
        /// <param name="name"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        EmpInfo GetEmpByNamePwd(string name, string pwd);

        void AddEmpInfo(EmpInfo empInfo);

        void UpdateEmp(EmpInfo empInfo);
    }
}
