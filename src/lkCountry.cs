/*
 * Lookup row that pairs a string country code with the country name.
 */
namespace IxbeLor.Contexts
{
    public partial class lkCountry
    {
        public string CountryCode { get; set; }
        public string Country { get; set; }
    }
}
