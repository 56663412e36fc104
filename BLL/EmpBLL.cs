/*
 * Forwards employee listing, login lookup, insertion and update to one shared static EmpDAL, with
 * no checks of its own.
 */
using Model;
using SQLServerDAL;
using System.Collections.Generic;

namespace BLL
{
    public class EmpBLL
    {
        private static EmpDAL dal = new EmpDAL();

        /// <summary>
        /// 获取所有员工
        /// </summary>
        /// <returns>泛型集合</returns>
        public static List<EmpInfo> GetAllEmps()
        {
            return dal.GetAllEmps();
        }

        /// <summary>
        /// 登录验证
        /// </summary>
        /// <param name="name">用户名</param>
        /// <param name="pwd">密码</param>
        /// <returns>员工对象</returns>
        public static EmpInfo GetEmpByNamePwd(string name, string pwd)
        {
            // The name and password go to the DAL unchanged, and whatever EmpInfo result it gives
            // comes back to the caller untouched.
            return dal.GetEmpByNamePwd(name, pwd);
        }

        /// <summary>
        /// 添加员工
        /// </summary>
        /// <param name="empInfo">员工对象</param>
        public static void AddEmpInfo(EmpInfo empInfo)
        {
            dal.AddEmpInfo(empInfo);
        }

        /// <summary>
        /// Unlike the other members, this is an instance method, so callers need an EmpBLL object,
        /// although it still uses the shared static dal.
        /// </summary>
        public void UpdateEmp(EmpInfo empInfo)
        {
            dal.UpdateEmp(empInfo);
        }
    }
}
