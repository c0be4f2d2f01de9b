/*
 * Contact person for a PSP, linked by PSPCode, with name parts, a designation, two phone numbers
 * and two email addresses.
 */
namespace IxbeLor.Contexts
{
    public partial class lkPSPsContactPerson
    {
        /// <summary>
        /// RecordID is a string here, while lkPSPsAgent uses a long.
        /// </summary>
        public string RecordID { get; set; }
        public string PSPCode { get; set; }
        public string ContactPersonLastName { get; set; }
        public string ContactPersonFirstName { get; set; }
        public string ContactPersonMiddleName { get; set; }
        public string Designation { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string OfficialEmail { get; set; }
        public string PersonallEmail { get; set; }
    }
}
