/*
 * Returns every BadInfo row, unfiltered and unordered, through SqlHelper.Query.
 */
using Model;
using System.Collections.Generic;

namespace SQLServerDAL
{
    public class BadDAL
    {
        public List<BadInfo> GetALLBadInfo()
        {
            return SqlHelper.Query<BadInfo>("select * from BadInfo");
        }
    }
}
