/*
 * Wraps department data access. Lookups and the name check pass straight through to an OrganDAL,
 * while add and edit turn its integer result into a bool, where greater than zero means true.
 */
using Model;
using SQLServerDAL;
using System.Collections.Generic;

namespace BLL
{
    public class OrganBLL
    {
        /// <summary>
        /// An instance field, so each OrganBLL gets its own OrganDAL rather than sharing one.
        /// </summary>
        SQLServerDAL.OrganDAL od = new SQLServerDAL.OrganDAL();

        public List<OrganInfo> getOrganInfo()
        {
            return od.getOrganInfo();
        }

        public bool addOrganInfo(string or)
        {
            if (od.addOrganInfo(or) > 0) return true;

            else return false;
        }

        public OrganInfo getOrganInfo(int id)
        {
            return od.getOrganInfo(id);
        }

        public bool amendOrganInfo(string on, int oi)
        {
            if (od.amendOrganInfo(on, oi) > 0) return true;
            else return false;
        }

        public bool checkOrganInfo(string st)
        {
            return od.checkOrganInfo(st);
        }
    }
}
