// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using AlneDex.CommonBusiness.Entities.Events;

    /// <summary>The procedure reply indexed search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureReplyIndexedSearchQueryResultSetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string RequestName { get; set; }

        [DataMember]
        public string CatalogName { get; set; }

        [DataMember]
        public string BuyerName { get; set; }

        [DataMember]
        public ReplyStateDataContract? BaseState { get; set; }

        [DataMember]
        public BuyerStateEnum? BuyerState { get; set; }

        [DataMember]
        public DateTime? SubmissionDateTime { get; set; }

        [DataMember]
        public DateTime? DueDateForReceivingReplies { get; set; }

        [DataMember]
        public string PPI { get; set; }

        // The members part 024's procedure reply management reads: the reply's contract notice and its catalogue, and whether the
        // catalogue gives total feedback.
        [DataMember]
        public string ContractNoticeUniqueIdentifier { get; set; }

        [DataMember]
        public string CatalogUniqueName { get; set; }

        [DataMember]
        public int? CatalogVersion { get; set; }

        [DataMember]
        public bool? HasFeedback { get; set; }
    }
}
