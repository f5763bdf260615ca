// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.QualifiedCntAuthSimpleDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The qualified cnt auth simple on the wire.</summary>
    [Serializable]
    [DataContract]
    public class QualifiedCntAuthSimpleDataContract
    {
        // The authority's company code (part 024's qualified entity dialog leaves listed companies out of its search by it).
        [DataMember]
        public string CompanyCode { get; set; }
    }
}
