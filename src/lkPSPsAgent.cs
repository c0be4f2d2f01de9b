/*
 * One agent of a PSP, with a long RecordID, the agent's PSPAgentID and names, a location from
 * Statex down to Community, and a contact address, two phone numbers and two email addresses.
 */
namespace IxbeLor.Contexts
{
    public partial class lkPSPsAgent
    {
        public long RecordID { get; set; }
        /// <summary>
        /// This field ties the agent to its PSP, and PSPDataMgr.GetAgentsList selects agents by an
        /// exact match on it.
        /// </summary>
        public string PSPCode { get; set; }
        public string PSPAgentID { get; set; }
        public string AgentLastName { get; set; }
        public string AgentFirstName { get; set; }
        public string AgentMiddleName { get; set; }
        public string Statex { get; set; }
        public string LGA { get; set; }
        public string Ward { get; set; }
        public string Community { get; set; }
        public string ContactAddress { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string OfficialEmail { get; set; }
        public string PersonallEmail { get; set; }
    }
}
