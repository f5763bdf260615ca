// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationReplyDataDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The negotiation reply data on the wire.</summary>
    [Serializable]
    [DataContract]
    public class NegotiationReplyDataDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public bool? QuestionnaireLocked { get; set; }

        [DataMember]
        public int? VersionNumber { get; set; }
    }
}
