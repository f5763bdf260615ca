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

        // The rest of the notice, as part 004's models adapter puts it into the opportunity dossier work area's model (part 024): its dates, time zone, state and cancellation, legal framework, market and country, scope and access, what suppliers may do, its profile's document, the previous phase's notice and the clarifications' format.
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public DateTime? DueDateForReceivingReplies { get; set; }

        [DataMember]
        public DateTime? DueDateForReceivingObjections { get; set; }

        [DataMember]
        public DateTime? DeadlineToShowInterest { get; set; }

        [DataMember]
        public string TimeZone { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract? ContractNoticeState { get; set; }

        [DataMember]
        public DateTime? CancelDate { get; set; }

        [DataMember]
        public string CancelCompanyName { get; set; }

        [DataMember]
        public string LegalFrameWorkName { get; set; }

        [DataMember]
        public string Market { get; set; }

        [DataMember]
        public string ProcedureCountryCode { get; set; }

        [DataMember]
        public bool? IsPublic { get; set; }

        [DataMember]
        public InvitationScopeTypeDataContract? InvitationScope { get; set; }

        [DataMember]
        public bool? AllowNegotiation { get; set; }

        [DataMember]
        public bool? IsSuspended { get; set; }

        [DataMember]
        public bool? LimitRepliesToSmallCompanies { get; set; }

        [DataMember]
        public bool? AllowReplies { get; set; }

        [DataMember]
        public string ProfileDocUniqueName { get; set; }

        [DataMember]
        public string PreviousPhaseContractNotice { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.ClarificationTypeDataContract? ClarificationFormat { get; set; }

        [DataMember]
        public bool? AllowAuctionInfo { get; set; }

        [DataMember]
        public bool? AllowAuction { get; set; }
    }
}
