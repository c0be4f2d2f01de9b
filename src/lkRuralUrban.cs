/*
 * Lookup row that pairs a short rural or urban code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkRuralUrban
    {
        public short RuralUrbanCode { get; set; }
        public string RuralUrban { get; set; }
    }
}
