/*
 * One BadInfo row: asset, quantity also deducted from NowNum, and time.
 */
using System;

namespace Model
{
    public class BadInfo
    {
        public int BadId { get; set; }
        public int AssetId { get; set; }
        public int Num { get; set; }
        public DateTime BadTime { get; set; }
    }
}
