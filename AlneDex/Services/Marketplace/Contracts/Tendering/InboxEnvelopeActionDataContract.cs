// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeActionDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The inbox envelope action on the wire.</summary>
    [Serializable]
    [DataContract]
    public class InboxEnvelopeActionDataContract
    {
        [DataMember]
        public DateTime? EffectiveDateTime { get; set; }

        [DataMember]
        public string RoleName { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
