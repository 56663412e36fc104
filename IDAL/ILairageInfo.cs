using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// Both queries return rows of the vw_Lairage view, which adds asset and storage names.
    /// </summary>
    public interface ILairageInfo
    {
        /// <summary>
        /// 增加领用分配信息
        /// </summary>
        /// <param name="lairageInfo"></param>
        /// <returns></returns>
        int AddLairage(LairageInfo lairageInfo);
        /// <summary>
        /// 通过资产名称来查询这个名称对应的分配情况
        /// </summary>
        /// <param name="AssetName"></param>
        /// <returns></returns>
        List<Model.vw_Lairage> ShowLariage(string AssetName);

        //通过资产ID来查询出分配情况
        List<Model.vw_Lairage> ShowLairageById(int assetId);
    }
}
