// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ObjectionDecisionDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The objection decision on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ObjectionDecisionDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public long? AwardObjectionDecisionsId { get; set; }

        [DataMember]
        public long? ObjectionMessageId { get; set; }

        [DataMember]
        public long? ReplyMessageId { get; set; }

        [DataMember]
        public ObjectionDecisionStateDataContract? State { get; set; }

        [DataMember]
        public ObjectionDecisionTargetDataContract? Target { get; set; }

        [DataMember]
        public string Reasons { get; set; }
    }
}
