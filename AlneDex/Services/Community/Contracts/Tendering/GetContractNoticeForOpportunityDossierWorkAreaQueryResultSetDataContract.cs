// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get contract notice for opportunity dossier work area query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContract
    {
        // The procedure request the notice publishes.
        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        // Set when the notice is closed (or open) for clarifications whatever its dates.
        [DataMember]
        public bool? ClosedForClarifications { get; set; }

        [DataMember]
        public DateTime DueDateForReceivingClarifications { get; set; }

        [DataMember]
        public DateTime DeadlineToSubmitClarificationsAboutReplies { get; set; }

        [DataMember]
        public DateTime Deadline2SubmitClarificationsAboutFinalSpecs { get; set; }

        [DataMember]
        public DateTime DueDateForReceivingObservations { get; set; }
    }
}
