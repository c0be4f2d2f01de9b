/*
 * State row with its ZoneCode, a string StateCode and the state name in Statex.
 */
namespace IxbeLor.Contexts
{
    public partial class lkState
    {
        public string ZoneCode { get; set; }
        public string StateCode { get; set; }
        public string Statex { get; set; }
    }
}
