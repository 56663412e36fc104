/*
 * Returns the MoveInfo list from GetAllMoveInfo on one shared static MoveInfoDAL, unchanged.
 */
using Model;
using SQLServerDAL;
using System.Collections.Generic;

namespace BLL
{
    public class MoveInfoBLL
    {
        private static MoveInfoDAL dal = new MoveInfoDAL();

        public List<MoveInfo> GetAllMoveInfo()
        {
            return dal.GetAllMoveInfo();
        }
    }
}
