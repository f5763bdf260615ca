// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure reply indexed search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureReplyIndexedSearchQueryParametersDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string ReplyReference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        [DataMember]
        public string RequestName { get; set; }

        [DataMember]
        public string OpportunityType { get; set; }

        [DataMember]
        public DateTime? ReplySubmissionDeadlineFrom { get; set; }

        [DataMember]
        public DateTime? ReplySubmissionDeadlineTo { get; set; }

        [DataMember]
        public ReplyTypeDataContract? ReplyType { get; set; }

        [DataMember]
        public string BuyerCompany { get; set; }

        [DataMember]
        public DateTime? SubmissionDateFrom { get; set; }

        [DataMember]
        public DateTime? SubmissionDateTo { get; set; }

        [DataMember]
        public ReplyStateDataContract? BaseState { get; set; }

        [DataMember]
        public bool? CancelBulk { get; set; }

        [DataMember]
        public string LoggedCompanyCode { get; set; }

        [DataMember]
        public ProcedureReplyIndexedSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        // The filters part 024's procedure reply management sets: the withdrawn replies only, and the replies to the contract
        // notices whose due date for receiving replies is in the searched interval.
        [DataMember]
        public bool? IsWithdrawn { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord ContractNoticeUniqueIdentifiers { get; set; }
    }
}
