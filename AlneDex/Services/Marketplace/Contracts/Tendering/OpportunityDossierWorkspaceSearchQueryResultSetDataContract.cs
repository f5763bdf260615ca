// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierWorkspaceSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>An opportunity dossier the workspace search finds (its members as part 024's supplier opportunity dossier workspace reads them into its rows).</summary>
    [Serializable]
    [DataContract]
    public class OpportunityDossierWorkspaceSearchQueryResultSetDataContract
    {
        /// <summary>
        /// Unlike the other search result, several members here are not nullable, so an unset one
        /// still serializes its default (false or 0); only the strings and the nullable dates and
        /// counts can be null.
        /// </summary>
        [DataMember]
        public double Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        /// <summary>
        /// This member is not nullable, so an unset state goes out as the enum's first member,
        /// Active (value 0), rather than as null.
        /// </summary>
        [DataMember]
        public OpportunityDossierStateDataContract BaseState { get; set; }

        [DataMember]
        public DateTime? CreateDate { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string Province { get; set; }

        [DataMember]
        public string ProcedureProfileName { get; set; }

        /// <summary>
        /// These counts are nullable, unlike InterestState, so null stands for a count that was not
        /// given rather than for zero.
        /// </summary>
        [DataMember]
        public int? RepliesCount { get; set; }

        [DataMember]
        public int? SubmittedRepliesCount { get; set; }

        [DataMember]
        public string BuyerCompanyName { get; set; }

        /// <summary>
        /// This is a plain bool: if left unset, it serializes as false, the same as an explicit
        /// false.
        /// </summary>
        [DataMember]
        public bool BuyerIsActive { get; set; }

        [DataMember]
        public DateTime? ReplySubmissionDeadline { get; set; }

        [DataMember]
        public DateTime? PublishDate { get; set; }

        [DataMember]
        public bool IsNew { get; set; }

        [DataMember]
        public bool IsChanged { get; set; }

        [DataMember]
        public bool Starred { get; set; }

        /// <summary>
        /// This is a plain int rather than an enum, so this contract names none of its allowed
        /// values; if unset, it is 0.
        /// </summary>
        [DataMember]
        public int InterestState { get; set; }

        [DataMember]
        public bool CanUnConfirmInterest { get; set; }

        [DataMember]
        public string ContractNoticeUniqueIdentifier { get; set; }

        [DataMember]
        public bool HasAmendment { get; set; }
    }
}
