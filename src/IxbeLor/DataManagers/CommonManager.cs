/*
 * Gives data managers a shared entity context and a list of validation errors, both created in
 * Init, which the constructor calls; subclasses that override Init must call the base so that
 * neither is left null. GenerateAgentID reads agent rows through that context. Dispose releases
 * the context once, and a second call does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using IxbeLor.Contexts;


namespace IxbeLor.DataManagers
{
    public class CommonManager : IDisposable
    {
        #region Datacontext Management

        public NCTOMISDBEntities _db { get; set; }
        public List<KeyValuePair<string, string>> ValidationErrors { get; set; }

        public CommonManager()
        {
            Init();
        }

        public virtual void Init()
        {
            this.ValidationErrors = new List<KeyValuePair<string, string>>();
            _db = new NCTOMISDBEntities();
        }

        /// <summary>
        /// Builds the ID from the first letter of each name, the two-digit month and the two-digit
        /// year. For example, "Ada" and "Obi" with MM 07 and yy 25 give prefix AO0725; if two
        /// matching agents exist, the result is AO07252. An empty name makes Substring throw.
        /// </summary>
        public string GenerateAgentID(string FName, string LName)
        {
            string AgentID = string.Empty;
            try
            {

                string firstL = FName.Substring(0, 1);
                string SecondL = LName.Substring(0, 1);
                int count;

                var appmonth =DateTime.Now.Date.ToString("MM");
                var appyear =DateTime.Now.Date.ToString("yy");
                var prefix = firstL + SecondL + appmonth + appyear;

                // This counts the agents whose PSPAgentID starts with the prefix, so the next ID
                // carries the next count.
                count = _db.lkPSPsAgents.Where(x => x.PSPAgentID.StartsWith(prefix)).ToList().Count();

                AgentID = prefix + count;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return AgentID;
        }
        #endregion




        #region IDisposable Support
        private bool disposedValue;

        /// <summary>
        /// The context is disposed only on the disposing path. The disposedValue flag stops a
        /// repeated Dispose from touching _db again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    _db.Dispose();

                }

                disposedValue = true;
            }
        }


        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
