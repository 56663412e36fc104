/*
 * One StorageInfo row: a storage name under an owning OrganId.
 */
namespace Model
{
    public class StorageInfo
    {
        public int StorageId { get; set; }
        public string StorageName { get; set; }
        public int OrganId { get; set; }
    }
}
