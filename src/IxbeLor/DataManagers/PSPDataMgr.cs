/*
 * Reads PSP data through the inherited _db context and hands it back as in-memory lists.
 * GetPSPLists loads every lkPSP row, and GetAgentsList loads only the agents whose PSPCode equals
 * the given code. Both methods clear ValidationErrors first and rethrow any query failure to the
 * caller.
 */
using IxbeLor.Contexts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Data.Entity;

namespace IxbeLor.DataManagers
{
    public class PSPDataMgr : CommonManager
    {
        public override void Init() { base.Init(); }
        public List<lkPSP> GetPSPLists()
        {
            ValidationErrors.Clear();
            List<lkPSP> result = null;
            try
            {
                result = _db.lkPSPs.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        public List<lkPSPsAgent> GetAgentsList(string pspcode)
        {
            ValidationErrors.Clear();
            List<lkPSPsAgent> result = null;
            try
            {
                // The filter runs in the database as an exact string match. A code with no agents
                // gives an empty list, not null.
                result = _db.lkPSPsAgents.Where(x=>x.PSPCode == pspcode).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
    }
}
