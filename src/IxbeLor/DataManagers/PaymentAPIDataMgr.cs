/*
 * Data manager that adds nothing beyond CommonManager; its Init only calls the base.
 */
using IxbeLor.Contexts;
using NCTOMISModels.Models;
using System.Data.SqlClient;

namespace IxbeLor.DataManagers
{
    public class PaymentAPIDataMgr : CommonManager
    {
        public override void Init()
        {
            base.Init();
        }
    }
}
