// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The negotiation round notice on the wire.</summary>
    [Serializable]
    [DataContract]
    public class NegotiationRoundNoticeDataContract : Fenlalio.CommonLibrary.SOA.EntityDataContract
    {
        /// <summary>
        /// Id is a plain long, unlike most members here, so it is always present on the wire and
        /// reads 0 when unset. A receiver cannot tell a missing id from zero.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string RequestName { get; set; }

        [DataMember]
        public string RequestDescription { get; set; }

        /// <summary>
        /// RoundNumber is nullable, so a notice may carry no round number at all.
        /// </summary>
        [DataMember]
        public int? RoundNumber { get; set; }

        /// <summary>
        /// The notice's own unique identifier and those of the negotiation request, buyer dossier
        /// and procedure request are all plain strings, so this contract enforces no format or
        /// presence on any of them.
        /// </summary>
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public string NegotiationRequestUniqueIdentifier { get; set; }

        [DataMember]
        public string BuyerDossierUniqueIdentifier { get; set; }

        [DataMember]
        public string ProcedureRequestUniqueIdentifier { get; set; }

        [DataMember]
        public string BusinessOperationName { get; set; }

        [DataMember]
        public string LegalFrameWorkName { get; set; }

        [DataMember]
        public string ProcedureProfileName { get; set; }

        [DataMember]
        public string ProcedureProfileLabel { get; set; }

        [DataMember]
        public int? ProcedureProfileVersion { get; set; }

        [DataMember]
        public string Market { get; set; }

        /// <summary>
        /// NegotiationStartDate and NegotiationEndDate are nullable DateTimes that carry no time
        /// zone of their own; the zone travels separately as the NegotiationTimeZoneCode string.
        /// The class does not check that the end date comes after the start date.
        /// </summary>
        [DataMember]
        public DateTime? NegotiationStartDate { get; set; }

        [DataMember]
        public DateTime? NegotiationEndDate { get; set; }

        [DataMember]
        public string QuestionnaireFileId { get; set; }

        [DataMember]
        public string QuestionnaireKeyLocation { get; set; }

        /// <summary>
        /// The seven bool? members from LimitRepliesToSmallCompanies to ScoreAfterNegotiationKnown
        /// each have three states, so null, meaning not sent, must be treated differently from
        /// false.
        /// </summary>
        [DataMember]
        public bool? LimitRepliesToSmallCompanies { get; set; }

        [DataMember]
        public bool? NumberOfInvitesKnown { get; set; }

        [DataMember]
        public bool? OtherBiddersKnown { get; set; }

        [DataMember]
        public bool? RankingBeforeNegotiationKnown { get; set; }

        [DataMember]
        public bool? ScoreBeforeNegotiationKnown { get; set; }

        [DataMember]
        public bool? RankingDuringNegotiationKnown { get; set; }

        [DataMember]
        public bool? ScoreAfterNegotiationKnown { get; set; }

        /// <summary>
        /// The managing and contracting authorities appear here as company code strings, while
        /// ManagingAuthority at the end also carries a company reference object. Nothing in the
        /// class keeps ManagingAuthorityCompanyCode and that reference in step.
        /// </summary>
        [DataMember]
        public string ManagingAuthorityCompanyCode { get; set; }

        [DataMember]
        public string ContractingAuthorityCompanyCode { get; set; }

        [DataMember]
        public string NotificationMessage { get; set; }

        /// <summary>
        /// Both the type and the base state are nullable, so a notice may leave either one unset.
        /// </summary>
        [DataMember]
        public NegotiationRoundNoticeTypeEnumDataContract? NegotiationRoundNoticeType { get; set; }

        [DataMember]
        public NegotiationRoundNoticeStateDataContract? BaseState { get; set; }

        /// <summary>
        /// Currency, country, country version and country norm are four independent strings, and
        /// none of them is validated here.
        /// </summary>
        [DataMember]
        public string ProcedureCurrencyCode { get; set; }

        [DataMember]
        public string ProcedureCountryCode { get; set; }

        [DataMember]
        public string ProcedureCountryVersion { get; set; }

        [DataMember]
        public string ProcedureCountryNorm { get; set; }

        [DataMember]
        public string NegotiationTimeZoneCode { get; set; }

        [DataMember]
        public string Code { get; set; }

        // The managing authority's company (its name goes into the invitation's text).
        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract ManagingAuthority { get; set; }
    }
}
