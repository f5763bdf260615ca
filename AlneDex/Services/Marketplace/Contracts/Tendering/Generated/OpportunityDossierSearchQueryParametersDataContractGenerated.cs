// Stand-in for the product's own contracts (no part ships them): the generated base of the opportunity dossier search's parameters,
// with the members its callers set (part 024's opportunity dossier management).
namespace AlneDex.Services.Marketplace.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Carries the filter and paging values of the opportunity dossier search. Every member is
    /// nullable or a reference type, so an unset filter is sent as null, and how the receiver
    /// treats null decides whether it filters.
    /// </summary>
    [Serializable]
    [DataContract]
    public class OpportunityDossierSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ProcedureProfileLabel { get; set; }

        [DataMember]
        public string ManagingAuthorityCompanyName { get; set; }

        [DataMember]
        public string Location { get; set; }

        /// <summary>
        /// The From/To pairs bound date ranges. Nothing here checks that From is not after To.
        /// </summary>
        [DataMember]
        public DateTime? ReplySubmissionDeadlineFrom { get; set; }

        [DataMember]
        public DateTime? ReplySubmissionDeadlineTo { get; set; }

        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        [DataMember]
        public OpportunityDossierStateDataContract? BaseState { get; set; }

        [DataMember]
        public OpportunityDossierSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        /// <summary>
        /// StartIdx and EndIdx pick a page by position. Both are unchecked long?, so an EndIdx
        /// below StartIdx or a missing bound passes through as sent.
        /// </summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public bool? IsRead { get; set; }

        [DataMember]
        public bool? HasSubmittedReplies { get; set; }

        [DataMember]
        public bool? HasFinishedSalesContract { get; set; }

        [DataMember]
        public OpportunitySourceDataContract? Source { get; set; }

        [DataMember]
        public bool? Starred { get; set; }

        [DataMember]
        public bool? IsMarketOpp { get; set; }

        /// <summary>
        /// These two lists are reference types, so null (not sent) and an instance with no entries
        /// can both arrive and are not the same value.
        /// </summary>
        [DataMember]
        public StringListDataRecord ViewedByUserCodes { get; set; }

        [DataMember]
        public StringListDataRecord ContractNoticeUniqueIdentifiers { get; set; }

        /// <summary>
        /// InterestState's enum type comes from the ProcedureProfile contracts namespace, so both
        /// sides need that contract to read this member.
        /// </summary>
        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract? InterestState { get; set; }
    }
}
