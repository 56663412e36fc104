/*
 * Static facade over one shared StockDAL. The status-based lookups, the lookup by Guid id, and the
 * insert and update calls each pass their arguments and results through unchanged.
 */
using Model;
using SQLServerDAL;
using System;
using System.Collections.Generic;

namespace BLL
{
    public class StockInfoBLL
    {
        private static StockDAL dal = new StockDAL();

        public static List<StockInfo> GetStockInfoByNoStatus(string noState)
        {
            return dal.GetStockInfoByNoStatus(noState);
        }

        public static List<StockInfo> GetStockInfoByStatus(string state)
        {
            return dal.GetStockInfoByStatus(state);
        }

        /// <summary>
        /// Overload that takes two status strings; both go to the DAL together, and the DAL decides
        /// how they combine.
        /// </summary>
        public static List<StockInfo> GetStockInfoByStatus(string state1, string state2)
        {
            return dal.GetStockInfoByStatus(state1, state2);
        }

        public static StockInfo GetStockInfoById(Guid stockId)
        {
            return dal.GetStockInfoById(stockId);
        }

        public static void AddStockInfo(StockInfo stockInfo)
        {
            dal.AddStockInfo(stockInfo);
        }

        public static void UpdateStockInfo(StockInfo stockInfo)
        {
            dal.UpdateStockInfo(stockInfo);
        }
    }
}
