/*
 * Links a household to a CoRespCode under a string RecordID, with an IsActive flag.
 */
namespace IxbeLor.Contexts
{
    public partial class tblNBRTopUpDetail
    {
        public string RecordID { get; set; }
        public string HouseHoldNo { get; set; }
        public string CoRespCode { get; set; }
        public bool IsActive { get; set; }
    }
}
