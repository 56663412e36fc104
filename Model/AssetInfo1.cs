/*
 * Asset row plus TypeName, which the DAL's left join fills or leaves null.
 */
namespace Model
{
    public class AssetInfo1 : AssetInfo
    {
        public string TypeName { get; set; }
    }
}
