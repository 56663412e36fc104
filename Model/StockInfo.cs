/*
 * Must stay serializable, because the exchange service throws before delivery for event args that
 * are not; StockState holds the plain state text that StockDAL filters on.
 */
using System;
using System.Workflow.Activities;

namespace Model
{
    //作为工作流事件的参数，StockId 就是工作流实例的 InstanceId
    [Serializable]
    public class StockInfo : ExternalDataEventArgs
    {
        public Guid StockId { get { return InstanceId; } set { InstanceId = value; } }
        public string AssetName { get; set; }
        public int Num { get; set; }
        public decimal Price { get; set; }
        public string StockState { get; set; }
    }
}
