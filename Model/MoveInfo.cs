/*
 * One MoveInfo row linking an asset quantity to an organization and address; saving it leaves
 * NowNum alone.
 */
using System;

namespace Model
{
    public class MoveInfo
    {
        public int MoveId { get; set; }
        public int AssetId { get; set; }
        public int OrganId { get; set; }
        public int AddressId { get; set; }
        public int Num { get; set; }
        public DateTime MoveTime { get; set; }
    }
}
