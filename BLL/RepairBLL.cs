/*
 * Static pass-through that returns the RepairInfo list from one shared RepairDAL without changes.
 */
using Model;
using SQLServerDAL;
using System.Collections.Generic;

namespace BLL
{
    public class RepairBLL
    {
        private static RepairDAL dal = new RepairDAL();

        public static List<RepairInfo> GetALLRepairInfo()
        {
            return dal.GetALLRepairInfo();
        }
    }
}
