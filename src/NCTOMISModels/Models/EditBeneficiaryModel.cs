/*
 * Carries the editable fields of one beneficiary, keyed by NSRRefNo, into UpdateProfile. If
 * NSRRefNo matches no row, the update returns false and records "Beneficiary not found", as the
 * tests check.
 */
namespace NCTOMISModels.Models
{
    using System;

    public class EditBeneficiaryModel
    {
        public string NSRRefNo { get; set; }
        public string BeneficiaryName { get; set; }
        public string Telephone { get; set; }
        public string NIN { get; set; }
        public string BVN { get; set; }
        public string AccountWalletNo { get; set; }
        public string SavingGroupName { get; set; }
        public string Remark { get; set; }
        public Nullable<int> ApproxYOB { get; set; }
        public Nullable<int> BeneficiaryTypeCode { get; set; }
        public Nullable<short> BeneficiaryStatusCode { get; set; }
        public Nullable<bool> SavingGroup { get; set; }
    }
}
