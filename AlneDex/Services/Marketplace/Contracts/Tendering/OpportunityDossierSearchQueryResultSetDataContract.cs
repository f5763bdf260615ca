// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The opportunity dossier search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OpportunityDossierSearchQueryResultSetDataContract
    {
        /// <summary>
        /// Every member is a [DataMember] with no Name, so its wire name is the property name;
        /// renaming a property changes the contract that callers read.
        /// </summary>
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string RequestReference { get; set; }

        [DataMember]
        public string RequestName { get; set; }

        [DataMember]
        public string ContractNoticeUniqueIdentifier { get; set; }

        [DataMember]
        public string ProcedureProfileLabel { get; set; }

        [DataMember]
        public string ProcedureProfileName { get; set; }

        [DataMember]
        public string ProfileDocUniqueName { get; set; }

        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public string ManagingAuthorityCompanyName { get; set; }

        [DataMember]
        public string Location { get; set; }

        /// <summary>
        /// Every member of this type is nullable, so a result that lacks this date carries null
        /// rather than a default date.
        /// </summary>
        [DataMember]
        public DateTime? DueDateForReceivingReplies { get; set; }

        /// <summary>
        /// This enum is sent by member name, so its value must be one of the names that
        /// OpportunityDossierStateDataContract declares; null means no state was given.
        /// </summary>
        [DataMember]
        public OpportunityDossierStateDataContract? BaseState { get; set; }

        /// <summary>
        /// The nullable flags have three states here: true, false, or null when the result does not
        /// say.
        /// </summary>
        [DataMember]
        public bool? Starred { get; set; }

        [DataMember]
        public bool? ContractNoticeCanceled { get; set; }

        [DataMember]
        public int? RepliesCount { get; set; }

        [DataMember]
        public int? SubmittedRepliesCount { get; set; }

        /// <summary>
        /// This numeric identifier is a separate member from the string UniqueIdentifier, and
        /// either may be null.
        /// </summary>
        [DataMember]
        public long? OpportunityDossierIdentifier { get; set; }

        [DataMember]
        public bool? IsRead { get; set; }
    }
}
