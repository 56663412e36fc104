/*
 * Lairage row plus asset name, type and storage name taken from vw_Lairage.
 */
namespace Model
{
    public class vw_Lairage : LairageInfo
    {
        public string AssetName { get; set; }
        public int TypeId { get; set; }
        public string StorageName { get; set; }
    }
}
