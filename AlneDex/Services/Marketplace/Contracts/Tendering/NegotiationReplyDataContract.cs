// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationReplyDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The negotiation reply on the wire.</summary>
    [Serializable]
    [DataContract]
    public class NegotiationReplyDataContract
    {
        /// <summary>
        /// Every member is nullable or a reference, so a sender may leave any unset; readers should
        /// take null as absent, not as zero or false.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        /// <summary>
        /// The free-text state travels beside the enum BaseState, just as the state update request
        /// pairs NewState with NewBaseState.
        /// </summary>
        [DataMember]
        public string State { get; set; }

        [DataMember]
        public ReplyStateDataContract? BaseState { get; set; }

        [DataMember]
        public decimal? TotalValue { get; set; }

        /// <summary>
        /// These link the reply to the UniqueIdentifier of its opportunity dossier, its procedure
        /// request and its negotiation request.
        /// </summary>
        [DataMember]
        public string OpportunityDossierUniqueIdentifier { get; set; }

        [DataMember]
        public string ProcedureRequestUniqueIdentifier { get; set; }

        [DataMember]
        public string NegotiationRequestUniqueIdentifier { get; set; }

        /// <summary>
        /// The term's count and its type are separate members, so a term is read only together with
        /// ReplyValidityTermType.
        /// </summary>
        [DataMember]
        public int? ReplyValidityTerm { get; set; }

        [DataMember]
        public ValidityPeriodTypeDataContract? ReplyValidityTermType { get; set; }

        [DataMember]
        public string ReplyNotes { get; set; }

        /// <summary>
        /// Carries the reply's questionnaire lock flag and version number under their own Id.
        /// </summary>
        [DataMember]
        public NegotiationReplyDataDataContract NegotiationData { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReplyEnvelopeDataContract> ReplyEnvelopes { get; set; }
    }
}
