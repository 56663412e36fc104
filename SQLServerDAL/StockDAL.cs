/*
 * Persists purchase requests keyed by StockId and selects them by StockState text: all but one
 * state, exactly one, or either of two. Add and update discard the affected-row count, so an
 * update with an unknown StockId changes nothing without notice.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SQLServerDAL
{
    public class StockDAL
    {
        public List<StockInfo> GetStockInfoByNoStatus(string noState)
        {
            // Rows with a NULL StockState are left out as well, since <> against NULL is never
            // true.
            return SqlHelper.Query<StockInfo>("select * from StockInfo where StockState <> @0", noState);
        }

        public List<StockInfo> GetStockInfoByStatus(string state)
        {
            return SqlHelper.Query<StockInfo>("select * from StockInfo where StockState = @0", state);
        }

        public List<StockInfo> GetStockInfoByStatus(string state1, string state2)
        {
            return SqlHelper.Query<StockInfo>("select * from StockInfo where StockState in (@0, @1)", state1, state2);
        }

        public StockInfo GetStockInfoById(Guid stockId)
        {
            return SqlHelper.Query<StockInfo>("select * from StockInfo where StockId = @0", stockId).FirstOrDefault();
        }

        public void AddStockInfo(StockInfo stockInfo)
        {
            SqlHelper.ExecuteNonQuery("insert into StockInfo (StockId, AssetName, Num, Price, StockState) values (@0, @1, @2, @3, @4)",
                stockInfo.StockId, stockInfo.AssetName, stockInfo.Num, stockInfo.Price, stockInfo.StockState);
        }

        public void UpdateStockInfo(StockInfo stockInfo)
        {
            // Arguments keep the insert's order with StockId as @0, which the where clause uses,
            // so both methods pass the same list.
            SqlHelper.ExecuteNonQuery("update StockInfo set AssetName = @1, Num = @2, Price = @3, StockState = @4 where StockId = @0",
                stockInfo.StockId, stockInfo.AssetName, stockInfo.Num, stockInfo.Price, stockInfo.StockState);
        }
    }
}
