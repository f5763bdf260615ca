// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.References.CompanyRefSearchQueryQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The company ref search query query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CompanyRefSearchQueryQueryParametersDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int? StartIdx { get; set; }

        [DataMember]
        public int? EndIdx { get; set; }
    }
}
