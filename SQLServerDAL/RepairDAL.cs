/*
 * Returns every RepairInfo row with no filter and no explicit order.
 */
using Model;
using System.Collections.Generic;

namespace SQLServerDAL
{
    public class RepairDAL
    {
        public List<RepairInfo> GetALLRepairInfo()
        {
            return SqlHelper.Query<RepairInfo>("select * from RepairInfo");
        }
    }
}
