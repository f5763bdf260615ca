// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contract notice access list by company code and contract notice query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract
    {
        // The members part 004's models adapter (piece 42) reads (part 024's buyer dossier bulk action's init fills its access list).
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string MarketCode { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string RegionCode { get; set; }

        [DataMember]
        public string ContractNoticeUniqueIdentifier { get; set; }

        [DataMember]
        public string ContractNoticeMarket { get; set; }

        [DataMember]
        public string ProcedureProfileName { get; set; }

        [DataMember]
        public string ProcedureCountryCode { get; set; }

        [DataMember]
        public bool? HasAccess { get; set; }

        [DataMember]
        public ContractNoticeAccessMethodDataContract? AccessMethod { get; set; }

        [DataMember]
        public bool? IsPublic { get; set; }

        [DataMember]
        public InvitationScopeTypeDataContract? InvitationScope { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract? ContractNoticeState { get; set; }

        [DataMember]
        public bool? ShowAwardDetailsOnPublicSearch { get; set; }

        [DataMember]
        public bool? DisplayPublicMessageinPublicSearch { get; set; }
    }
}
