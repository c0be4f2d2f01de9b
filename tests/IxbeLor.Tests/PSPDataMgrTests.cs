/*
 * Checks PSPDataMgr against rows inserted into lkPSPs and lkPSPsAgents: two providers, and three
 * agents of which two belong to PSP1.
 */
using System.Linq;
using IxbeLor.DataManagers;
using Xunit;

namespace IxbeLor.Tests
{
    public class PSPDataMgrTests
    {
        [Fact]
        public void Providers_ThenOneProvidersAgents()
        {
            Database.Clear("lkPSPs", "lkPSPsAgents");
            Database.Execute("INSERT INTO [dbo].[lkPSPs] ([PSPCode], [PSPName]) VALUES (@p0, @p1), (@p2, @p3)", "PSP1", "First Pay", "PSP2", "Second Pay");
            Database.Execute("INSERT INTO [dbo].[lkPSPsAgents] ([PSPCode], [PSPAgentID]) VALUES (@p0, @p1), (@p2, @p3), (@p4, @p5)", "PSP1", "AO01260", "PSP1", "AO01261", "PSP2", "BE01260");

            using (var manager = new PSPDataMgr())
            {
                // Each provider is joined into "code name" and sorted, so the order in which
                // GetPSPLists returns rows does not matter.
                Assert.Equal(new[] { "PSP1 First Pay", "PSP2 Second Pay" }, manager.GetPSPLists().Select(x => x.PSPCode + " " + x.PSPName).OrderBy(x => x));
                // Only PSP1's two agents are expected; BE01260 belongs to PSP2 and must not
                // appear.
                Assert.Equal(new[] { "AO01260", "AO01261" }, manager.GetAgentsList("PSP1").Select(x => x.PSPAgentID).OrderBy(x => x));
            }
        }
    }
}
