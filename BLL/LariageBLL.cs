/*
 * Forwards adding a LairageInfo entry and listing vw_Lairage rows, by asset name or by asset id,
 * to one shared static LariageDAL, and returns its results unchanged.
 */
using Model;
using SQLServerDAL;
using System.Collections.Generic;

namespace BLL
{
    public class LariageBLL
    {
        public static LariageDAL lariageDal = new LariageDAL();

        public int AddLairage(LairageInfo lairageInfo)
        {
            return lariageDal.AddLairage(lairageInfo);
        }

        public List<vw_Lairage> ShowLariage(string AssetName)
        {
            return lariageDal.ShowLariage(AssetName);
        }

        public List<vw_Lairage> ShowLairageById(int assetId)
        {
            return lariageDal.ShowLairageById(assetId);
        }
    }
}
