/*
 * Tests that PaymentAPIDataMgr builds an agent ID from the agents already stored with the same
 * prefix. Also tests that after Dispose its context rejects queries, and that a second Dispose
 * does not throw.
 */
using System;
using System.Linq;
using IxbeLor.DataManagers;
using Xunit;

namespace IxbeLor.Tests
{
    public class PaymentAPIDataMgrTests
    {
        [Fact]
        public void GenerateAgentID_CountsTheAgentsWithTheSamePrefix()
        {
            // The expected prefix is "AO" followed by the current month and two-digit year (MMyy).
            var prefix = "AO" + DateTime.Now.ToString("MMyy");
            Database.Clear("lkPSPsAgents");
            // One stored ID shares the AO prefix, and a BO one with the same date part must not be
            // counted.
            Database.Execute("INSERT INTO [dbo].[lkPSPsAgents] ([PSPCode], [PSPAgentID]) VALUES (@p0, @p1), (@p2, @p3)", "PSP1", prefix + "0", "PSP1", "BO" + DateTime.Now.ToString("MMyy") + "0");

            using (var manager = new PaymentAPIDataMgr())
            {
                // With one matching AO row the next ID is expected to end in 1, while an empty
                // first name is expected to throw.
                Assert.Equal(prefix + "1", manager.GenerateAgentID("Ada", "Obi"));
                Assert.Throws<ArgumentOutOfRangeException>(() => manager.GenerateAgentID("", "Obi"));
            }
        }

        [Fact]
        public void Dispose_ReleasesItsOwnContext()
        {
            var manager = new PaymentAPIDataMgr();
            // Queries the context once so that it is in use before disposal.
            manager._db.lkPSPsAgents.ToList();

            manager.Dispose();

            Assert.Throws<InvalidOperationException>(() => manager._db.lkPSPsAgents.ToList());
            manager.Dispose();
        }
    }
}
