// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The inbox envelope on the wire.</summary>
    [Serializable]
    [DataContract]
    public class InboxEnvelopeDataContract
    {
        // The members the procedure inbox reads: the reply's envelope, its arrival, states, lots, notes, non-compliances and actions.
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public InboxEnvelopeArrivalSituationDataContract? ArrivalSituation { get; set; }

        [DataMember]
        public long? ReceiptId { get; set; }

        [DataMember]
        public string ArrivalOrder { get; set; }

        [DataMember]
        public int? EnvelopeIndex { get; set; }

        [DataMember]
        public CustomListDataContract<LotDataContract> ReplyAnalysisLots { get; set; }

        [DataMember]
        public decimal? ReplyAnalysisTotalValue { get; set; }

        [DataMember]
        public bool? IsIndivisible { get; set; }

        [DataMember]
        public string NonConformityCount { get; set; }

        [DataMember]
        public string NoteCount { get; set; }

        [DataMember]
        public long? OpeningPhaseInboxEnvelopesId { get; set; }

        [DataMember]
        public InboxEnvelopeOpeningStateDataContract? OpeningState { get; set; }

        [DataMember]
        public string PartyName { get; set; }

        [DataMember]
        public InboxEnvelopeAcceptanceStateDataContract? AcceptanceState { get; set; }

        [DataMember]
        public string ProcedureReplyName { get; set; }

        [DataMember]
        public AssessmentStateDataContract? AssessmentState { get; set; }

        [DataMember]
        public CustomListDataContract<InboxEnvelopeActionDataContract> ActionsLog { get; set; }

        [DataMember]
        public CustomListDataContract<InboxEnvelopeNonComplianceDataContract> NonCompliances { get; set; }

        [DataMember]
        public CustomListDataContract<InboxEnvelopeNoteDataContract> Notes { get; set; }

        [DataMember]
        public string ReplyIdentifier { get; set; }

        [DataMember]
        public DateTime? ArrivalDatetime { get; set; }

        [DataMember]
        public string ReplyAnalysisIdentifier { get; set; }

        [DataMember]
        public bool? InvalidatedByAmendment { get; set; }

        // When the envelope was opened (none while it is not: part 024's reply analysis non-compliances dialog reads the last opened).
        [DataMember]
        public DateTime? EffectiveOpeningDate { get; set; }
    }
}
