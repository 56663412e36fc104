/*
 * One RepairInfo row: asset, quantity and time; saving it leaves NowNum alone.
 */
using System;

namespace Model
{
    public class RepairInfo
    {
        public int RepairId { get; set; }
        public int AssetId { get; set; }
        public int Num { get; set; }
        public DateTime RepairTime { get; set; }
    }
}
