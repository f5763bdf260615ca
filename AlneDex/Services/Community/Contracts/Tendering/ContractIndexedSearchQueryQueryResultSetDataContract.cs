// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract indexed search query query result set on the wire: a contract notice found, with the members of part 004's
    /// result model.</summary>
    [Serializable]
    [DataContract]
    public class ContractIndexedSearchQueryQueryResultSetDataContract : EntityDataContract
    {
        /// <summary>
        /// ContractId is a nullable long and UniqueIdentifier is a string, and nothing here
        /// requires either, so a row may carry either, both or neither.
        /// </summary>
        [DataMember]
        public long? ContractId { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Market { get; set; }

        [DataMember]
        public DateTime? DueDateForReceivingReplies { get; set; }

        [DataMember]
        public DateTime? RequestOnlinePublishingDate { get; set; }

        [DataMember]
        public string BuyerDossierUniqueIdentifier { get; set; }

        [DataMember]
        public string RequestDescription { get; set; }

        [DataMember]
        public string RequestName { get; set; }

        [DataMember]
        public string RequestReference { get; set; }

        [DataMember]
        public string ManagingAuthorityCompanyCode { get; set; }

        [DataMember]
        public string ManagingAuthorityCompanyName { get; set; }

        /// <summary>
        /// ContractNoticeState and InvitationScope are nullable enums sent by member name. A
        /// receiver whose enum lacks a sent name fails to deserialize the row, so adding a value
        /// means updating both ends.
        /// </summary>
        [DataMember]
        public ContractNoticeStateDataContract? ContractNoticeState { get; set; }

        [DataMember]
        public bool? ShowAwardDetailsOnPublicSearch { get; set; }

        [DataMember]
        public bool? HasAccessToContractNotice { get; set; }

        [DataMember]
        public string ProcedureProfileName { get; set; }

        [DataMember]
        public string ProcedureCountryCode { get; set; }

        [DataMember]
        public string RegionCode { get; set; }

        /// <summary>
        /// Starred, IsRead, IsPublic and the other nullable flags keep null apart from false, so a
        /// row whose state was not filled reads as null rather than as no.
        /// </summary>
        [DataMember]
        public bool? Starred { get; set; }

        [DataMember]
        public bool? IsRead { get; set; }

        [DataMember]
        public bool? IsPublic { get; set; }

        [DataMember]
        public InvitationScopeTypeDataContract? InvitationScope { get; set; }

        /// <summary>
        /// TimeZone is plain text beside the DateTime members, and the serializer does not apply it
        /// to them, so any conversion between the two is left to whatever reads the row.
        /// </summary>
        [DataMember]
        public string TimeZone { get; set; }

        [DataMember]
        public string PhaseCode { get; set; }

        [DataMember]
        public string PhaseName { get; set; }
    }
}
