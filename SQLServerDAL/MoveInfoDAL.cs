/*
 * Returns every MoveInfo row; with no order by, rows come in SQLite's natural order.
 */
using Model;
using System.Collections.Generic;

namespace SQLServerDAL
{
    public class MoveInfoDAL
    {
        public List<MoveInfo> GetAllMoveInfo()
        {
            return SqlHelper.Query<MoveInfo>("select * from MoveInfo");
        }
    }
}
