/*
 * Plain property bag for one AddressInfo row, tied to an organization by OrganId.
 */
namespace Model
{
    public class AddressInfo
    {
        public int AddressId { get; set; }
        public string AddressName { get; set; }
        public int OrganId { get; set; }
    }
}
