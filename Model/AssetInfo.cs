/*
 * Plain property bag for one AssetInfo row; NowNum is the quantity currently on hand.
 */
namespace Model
{
    public class AssetInfo
    {
        public int AssetId { get; set; }
        public string AssetName { get; set; }
        public int TypeId { get; set; }
        public int NowNum { get; set; }
    }
}
