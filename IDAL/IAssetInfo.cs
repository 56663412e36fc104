/*
 * Declares data access for assets: purchasing and recording buys, looking assets up by name or id,
 * and listing them all. It also records take, move, repair and scrap operations, and each of those
 * returns an int.
 */
using System;
using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// Lookups return either AssetInfo or AssetInfo1 depending on the method, so callers must use
    /// the type that each method declares.
    /// </summary>
    public interface IAssetInfo
    {
        //获取此次进货的id
        int getIdentity();
        //采购这个资产，
        int AddAssetInfo(AssetInfo assetInfo);
        //根据名称来查询这个名称对应的资产
        List<AssetInfo1> GetAssetByName(string assetName); 
        //根据资产id获取这样资产的基本信息
        AssetInfo GetAssetInfoById(int assetId);

        //添加购买记录
        int BuyAssetInfo(AssetInfo assetInfo);

        //购买时获得  时价
        vw_Lairage GetAssetByTimeOrPrice(int assetId, DateTime date, decimal price);

        //领用资产
        int TakeAssetInfo(TakeInfo takeInfo);
        //归还资产
        List<vw_TakeOrReturn> TakeAsset();

        //调配资产到其他部门或者是地点
        int MoveAsset(MoveInfo moveInfo);

        //维修资产
        int RepairAsset(RepairInfo repairInfo);

        //资产报废
        int BadAsset(BadInfo badInfo);

        //通过资产或取资产
        AssetInfo1 GetAssetById(int assetId);

        //取得所有的资产
        List<AssetInfo1> GetAssetByNowNum();
    }
}
