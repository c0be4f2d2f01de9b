/*
 * One beneficiary of a household, linked by HouseHoldNo and NSRRefNo, with type, sex, approximate
 * birth year, identity numbers, account or wallet number, picture file, saving group details,
 * status and remark.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblNBRMainDetail
    {
        public long id { get; set; }
        public string NSRRefNo { get; set; }
        public string HouseHoldNo { get; set; }
        /// <summary>
        /// The type and sex codes are nullable ints, while lkBeneficiaryType and lkSex key on
        /// shorts. The status code is a nullable short, which matches lkBeneficiaryStatu.
        /// </summary>
        public Nullable<int> BeneficiaryTypeCode { get; set; }
        public string BeneficiaryName { get; set; }
        public Nullable<int> SexCode { get; set; }
        public Nullable<int> ApproxYOB { get; set; }
        public string Telephone { get; set; }
        public string NIN { get; set; }
        public string BVN { get; set; }
        public string AccountWalletNo { get; set; }
        public string PictureFileName { get; set; }
        public Nullable<bool> SavingGroup { get; set; }
        public string SavingGroupName { get; set; }
        public Nullable<short> BeneficiaryStatusCode { get; set; }
        public string Remark { get; set; }
    }
}
