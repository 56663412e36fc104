/*
 * One EmpInfo row; name and password together serve as the login lookup.
 */
namespace Model
{
    public class EmpInfo
    {
        public int EmpId { get; set; }
        public string EmpName { get; set; }
        public string EmpPwd { get; set; }
        public int RoleId { get; set; }
        public int OrganId { get; set; }
    }
}
