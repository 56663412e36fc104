/*
 * Static pass-through that returns the list of BadInfo records from one shared BadDAL.
 */
using Model;
using SQLServerDAL;
using System.Collections.Generic;

namespace BLL
{
    public class BadBLL
    {
        private static BadDAL dal = new BadDAL();

        public static List<BadInfo> GetALLBadInfo()
        {
            return dal.GetALLBadInfo();
        }
    }
}
