/*
 * Keeps AssetInfo.NowNum in step with the asset logs: take and scrap commands insert a record and
 * subtract from NowNum in one command, purchases add to it, and move and repair only insert.
 * Type-name reads share a left-join prefix, and single-row reads give null when nothing matches.
 */
using IDAL;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SQLServerDAL
{
    public class AssetDAL : IAssetInfo
    {
        /// <summary>
        /// Ends in "where " so callers append only the condition; the left join keeps assets whose
        /// TypeId has no TypeInfo row, with TypeName left null.
        /// </summary>
        private const string SelectAssetInfo1 = "select a.*, t.TypeName from AssetInfo a left join TypeInfo t on t.TypeId = a.TypeId where ";

        //每次调用都是新连接，所以取最大编号而不是 last_insert_rowid()
        public int getIdentity()
        {
            return Convert.ToInt32(SqlHelper.ExecuteScalar("select ifnull(max(AssetId), 0) from AssetInfo"));
        }

        public int AddAssetInfo(AssetInfo assetInfo)
        {
            return SqlHelper.ExecuteNonQuery("insert into AssetInfo (AssetName, TypeId, NowNum) values (@0, @1, @2)", assetInfo.AssetName, assetInfo.TypeId, assetInfo.NowNum);
        }

        public List<AssetInfo1> GetAssetByName(string assetName)
        {
            return SqlHelper.Query<AssetInfo1>(SelectAssetInfo1 + "a.AssetName = @0", assetName);
        }

        public AssetInfo GetAssetInfoById(int assetId)
        {
            return SqlHelper.Query<AssetInfo>("select * from AssetInfo where AssetId = @0", assetId).FirstOrDefault();
        }

        //已有的资产再次购买，数量加到现有数量上
        public int BuyAssetInfo(AssetInfo assetInfo)
        {
            // The argument's NowNum is the bought quantity, not a total: 0 plus 3 gives 3; an
            // unknown AssetId updates nothing and returns 0.
            return SqlHelper.ExecuteNonQuery("update AssetInfo set NowNum = NowNum + @0 where AssetId = @1", assetInfo.NowNum, assetInfo.AssetId);
        }

        //该资产在这一天以这个单价的入库记录
        public vw_Lairage GetAssetByTimeOrPrice(int assetId, DateTime date, decimal price)
        {
            // date() on both sides compares calendar days only, so a 15:00 argument finds a 10:00
            // entry of that day; the price must match exactly.
            return SqlHelper.Query<vw_Lairage>("select * from vw_Lairage where AssetId = @0 and date(LairageTime) = date(@1) and Price = @2", assetId, date, price).FirstOrDefault();
        }

        public int TakeAssetInfo(TakeInfo takeInfo)
        {
            // The update reuses @0 and @2 from the insert, so NowNum drops by the taken quantity:
            // 5, then takes of 2 and 1, leaves 2.
            return SqlHelper.ExecuteNonQuery("insert into TakeInfo (AssetId, EmpId, Num, TakeTime) values (@0, @1, @2, @3); update AssetInfo set NowNum = NowNum - @2 where AssetId = @0",
                takeInfo.AssetId, takeInfo.EmpId, takeInfo.Num, takeInfo.TakeTime);
        }

        public List<vw_TakeOrReturn> TakeAsset()
        {
            return SqlHelper.Query<vw_TakeOrReturn>("select * from vw_TakeOrReturn");
        }

        public int MoveAsset(MoveInfo moveInfo)
        {
            return SqlHelper.ExecuteNonQuery("insert into MoveInfo (AssetId, OrganId, AddressId, Num, MoveTime) values (@0, @1, @2, @3, @4)",
                moveInfo.AssetId, moveInfo.OrganId, moveInfo.AddressId, moveInfo.Num, moveInfo.MoveTime);
        }

        public int RepairAsset(RepairInfo repairInfo)
        {
            return SqlHelper.ExecuteNonQuery("insert into RepairInfo (AssetId, Num, RepairTime) values (@0, @1, @2)", repairInfo.AssetId, repairInfo.Num, repairInfo.RepairTime);
        }

        public int BadAsset(BadInfo badInfo)
        {
            // Same shape as TakeAssetInfo with @1 as the scrapped quantity: 5 - 1 - 4 leaves 0.
            return SqlHelper.ExecuteNonQuery("insert into BadInfo (AssetId, Num, BadTime) values (@0, @1, @2); update AssetInfo set NowNum = NowNum - @1 where AssetId = @0",
                badInfo.AssetId, badInfo.Num, badInfo.BadTime);
        }

        public AssetInfo1 GetAssetById(int assetId)
        {
            return SqlHelper.Query<AssetInfo1>(SelectAssetInfo1 + "a.AssetId = @0", assetId).FirstOrDefault();
        }

        public List<AssetInfo1> GetAssetByNowNum()
        {
            return SqlHelper.Query<AssetInfo1>(SelectAssetInfo1 + "a.NowNum > 0");
        }

        public string GetNameByAssetId(int assetId)
        {
            // Null when no asset has this id, because ExecuteScalar returns null for an empty
            // result.
            return (string)SqlHelper.ExecuteScalar("select AssetName from AssetInfo where AssetId = @0", assetId);
        }

        public List<vw_Lairage> GetAssetByType(string typeId)
        {
            // Exact TypeId match only, so type 1 does not return assets of its child type 2.
            return SqlHelper.Query<vw_Lairage>("select * from vw_Lairage where TypeId = @0", typeId);
        }
    }
}
