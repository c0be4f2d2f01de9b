/*
 * A value filters only when its Supplied flag is set. NSRRefNo wins over HHNo, and with no flags
 * set nothing is found.
 */
namespace NCTOMISModels.Models
{
    public class SearchNBRBeneficiariesModel
    {
        public string HHNo { get; set; }
        public string NSRRefNo { get; set; }
        public bool HHNoSupplied { get; set; }
        public bool NSRRefNoSupplied { get; set; }
    }
}
