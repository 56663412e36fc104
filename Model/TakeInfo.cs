/*
 * One TakeInfo row: employee, asset, quantity and time; saving it lowers NowNum.
 */
using System;

namespace Model
{
    public class TakeInfo
    {
        public int TakeId { get; set; }
        public int AssetId { get; set; }
        public int EmpId { get; set; }
        public int Num { get; set; }
        public DateTime TakeTime { get; set; }
    }
}
