/*
 * One OrganInfo row, referenced by OrganId in addresses, storages and employees.
 */
namespace Model
{
    public class OrganInfo
    {
        public int OrganId { get; set; }
        public string OrganName { get; set; }
    }
}
