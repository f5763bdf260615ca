// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.PartyDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The party on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PartyDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract Owner { get; set; }
    }
}
