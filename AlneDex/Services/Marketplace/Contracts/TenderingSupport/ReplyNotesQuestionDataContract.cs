// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyNotesQuestionDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The reply notes question on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReplyNotesQuestionDataContract
    {
        /// <summary>The procurement envelope whose notes the question belongs to.</summary>
        [DataMember]
        public long ProcurementEnvelopeID { get; set; }

        /// <summary>The product item the question is about (part 024's negotiation reply edit finds the envelope holding it).</summary>
        [DataMember]
        public long? TargetItemId { get; set; }
    }
}
