/*
 * Household row with a long id and HouseHoldNo, a location from Zonex down to Community, an
 * address, the HHHName, and the PSP type and code assigned to it.
 */
namespace IxbeLor.Contexts
{
    public partial class tblNBRMainHH
    {
        public long id { get; set; }
        public string HouseHoldNo { get; set; }
        public string Zonex { get; set; }
        /// <summary>
        /// PaymentDataMgr.GetBeneficiaries selects households by an exact match on this field.
        /// </summary>
        public string Statex { get; set; }
        public string LGA { get; set; }
        public string Ward { get; set; }
        public string Community { get; set; }
        public string HHAddress { get; set; }
        public string HHHName { get; set; }
        public string PSPTypeCode { get; set; }
        public string PSPCode { get; set; }
    }
}
