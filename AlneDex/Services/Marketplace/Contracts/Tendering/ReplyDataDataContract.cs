// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ReplyDataDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The reply data (its questionnaire) on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReplyDataDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public int? VersionNumber { get; set; }

        [DataMember]
        public bool? QuestionnaireLocked { get; set; }
    }
}
