/*
 * One LairageInfo row: quantity of an asset entered into a storage, with unit price and time.
 */
using System;

namespace Model
{
    public class LairageInfo
    {
        public int LairageId { get; set; }
        public int AssetId { get; set; }
        public int StorageId { get; set; }
        public int Num { get; set; }
        public decimal Price { get; set; }
        public DateTime LairageTime { get; set; }
    }
}
