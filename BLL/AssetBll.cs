/*
 * Passes every asset operation straight to one shared AssetDAL and returns the result unchanged,
 * with no checks, conversions or state of its own. Write methods such as AddAssetInfo,
 * TakeAssetInfo, MoveAsset, RepairAsset and BadAsset return the DAL's integer as it is, not a
 * bool, so callers must interpret it themselves.
 */
using Model;
using SQLServerDAL;
using System;
using System.Collections.Generic;

namespace BLL
{
    public class AssetBll
    {
        /// <summary>
        /// Static and created on first use of the class, so every AssetBll instance reaches the
        /// same AssetDAL.
        /// </summary>
        public static AssetDAL assetDal = new AssetDAL();

        public int AddAssetInfo(AssetInfo assetInfo)
        {
            return assetDal.AddAssetInfo(assetInfo);
        }

        public AssetInfo1 GetAssetById(int assetId)
        {
            return assetDal.GetAssetById(assetId);
        }

        public int BuyAssetInfo(AssetInfo assetInfo)
        {
            return assetDal.BuyAssetInfo(assetInfo);
        }

        public List<AssetInfo1> GetAssetByName(string assetName)
        {
            return assetDal.GetAssetByName(assetName);
        }

        public List<AssetInfo1> GetAssetByNowNum()
        {
            return assetDal.GetAssetByNowNum();
        }

        public int TakeAssetInfo(TakeInfo takeInfo)
        {
            return assetDal.TakeAssetInfo(takeInfo);
        }

        /// <summary>
        /// All three values go to the DAL together, and the DAL decides how the date and price are
        /// used in the lookup.
        /// </summary>
        public vw_Lairage GetAssetByTimeOrPrice(int assetId, DateTime date, decimal price)
        {
            return assetDal.GetAssetByTimeOrPrice(assetId, date, price);
        }

        public AssetInfo GetAssetInfoById(int assetId)
        {
            return assetDal.GetAssetInfoById(assetId);
        }

        public List<vw_TakeOrReturn> TakeAsset()
        {
            return assetDal.TakeAsset();
        }

        public int MoveAsset(MoveInfo moveInfo)
        {
            return assetDal.MoveAsset(moveInfo);
        }

        public int getIdentity()
        {
            return assetDal.getIdentity();
        }

        public int RepairAsset(RepairInfo repairInfo)
        {
            return assetDal.RepairAsset(repairInfo);
        }

        public int BadAsset(BadInfo badInfo)
        {
            return assetDal.BadAsset(badInfo);
        }

        public string GetNameByAssetId(int assetId)
        {
            return assetDal.GetNameByAssetId(assetId);
        }

        public List<vw_Lairage> GetAssetByType(string typeId)
        {
            return assetDal.GetAssetByType(typeId);
        }
    }
}
