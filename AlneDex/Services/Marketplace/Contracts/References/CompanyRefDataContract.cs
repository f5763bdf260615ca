// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The company ref on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CompanyRefDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string CountryOriginCode { get; set; }

        [DataMember]
        public string CountryOriginVersion { get; set; }

        [DataMember]
        public string CountryTenderNorm { get; set; }
    }
}
