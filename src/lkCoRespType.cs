/*
 * Lookup row keyed by the string CoRespCode, with a description and an optional CoRespTagetValue.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class lkCoRespType
    {
        public string CoRespCode { get; set; }
        public string CoRespDescr { get; set; }
        public Nullable<int> CoRespTagetValue { get; set; }
    }
}
