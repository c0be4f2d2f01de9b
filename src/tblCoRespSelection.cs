/*
 * Records that a state selected a CoRespCode, with an optional selection date.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblCoRespSelection
    {
        public string StateCode { get; set; }
        public string CoRespCode { get; set; }
        public Nullable<System.DateTime> DateSelected { get; set; }
    }
}
