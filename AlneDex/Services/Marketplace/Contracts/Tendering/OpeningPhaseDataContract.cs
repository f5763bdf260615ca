// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The opening phase on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OpeningPhaseDataContract
    {
        // The members the procedure inbox reads: the phase, its state and schedule, its request and its envelopes.
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public OpeningPhaseStateDataContract? BaseState { get; set; }

        [DataMember]
        public DateTime? EffectiveOpeningDateTime { get; set; }

        [DataMember]
        public bool? OpenOnlyAfterPreviousPhases { get; set; }

        [DataMember]
        public OpeningPhaseAssessmentStateDataContract? AssessmentState { get; set; }

        [DataMember]
        public int? PhaseIndex { get; set; }

        [DataMember]
        public bool? CanDisQualifyAllLot { get; set; }

        [DataMember]
        public bool? CanQualifyAllLot { get; set; }

        [DataMember]
        public string RequestName { get; set; }

        [DataMember]
        public string RequestReference { get; set; }

        [DataMember]
        public CustomListDataContract<InboxEnvelopeDataContract> InboxEnvelopes { get; set; }

        [DataMember]
        public int? NumberOfEnvelopes { get; set; }

        [DataMember]
        public int? Order { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        [DataMember]
        public DateTime? EstimatedOpeningDateTime { get; set; }

        [DataMember]
        public bool? IsNegotiation { get; set; }
    }
}
