/*
 * Take row plus the asset and employee names taken from vw_TakeOrReturn.
 */
namespace Model
{
    public class vw_TakeOrReturn : TakeInfo
    {
        public string AssetName { get; set; }
        public string EmpName { get; set; }
    }
}
