/*
 * One RoleInfo row, matched by the RoleId stored on each employee.
 */
namespace Model
{
    public class RoleInfo
    {
        public int RoleId { get; set; }
        public string RoleName { get; set; }
    }
}
