/*
 * Records storage entries and reads them back through the vw_Lairage view, which adds asset and
 * storage names.
 */
using IDAL;
using Model;
using System.Collections.Generic;

namespace SQLServerDAL
{
    public class LariageDAL : ILairageInfo
    {
        public int AddLairage(LairageInfo lairageInfo)
        {
            // Only records the entry; AssetInfo.NowNum is not raised here.
            return SqlHelper.ExecuteNonQuery("insert into LairageInfo (AssetId, StorageId, Num, Price, LairageTime) values (@0, @1, @2, @3, @4)",
                lairageInfo.AssetId, lairageInfo.StorageId, lairageInfo.Num, lairageInfo.Price, lairageInfo.LairageTime);
        }

        public List<vw_Lairage> ShowLariage(string AssetName)
        {
            // || wraps the bound value in wildcards, so "联想" matches "联想电脑"; an empty string
            // matches every name.
            return SqlHelper.Query<vw_Lairage>("select * from vw_Lairage where AssetName like '%' || @0 || '%'", AssetName);
        }

        public List<vw_Lairage> ShowLairageById(int assetId)
        {
            return SqlHelper.Query<vw_Lairage>("select * from vw_Lairage where AssetId = @0", assetId);
        }
    }
}
