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
        // The party's id (part 024's buyer dossier work area finds a contract's supplier by it).
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract Owner { get; set; }
    }
}
