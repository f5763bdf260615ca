// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetProcedureBiddersRepliesListItemByListIdQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The get procedure bidders replies list item by list id query result set on the wire: a reply of a bidders' replies list.</summary>
    [Serializable]
    [DataContract]
    public class GetProcedureBiddersRepliesListItemByListIdQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public DateTime? ArrivalDateTime { get; set; }

        [DataMember]
        public SubmissionTypeDataContract? SubmissionType { get; set; }

        [DataMember]
        public string ReplyReference { get; set; }

        [DataMember]
        public long? SubmissionReceiptId { get; set; }

        [DataMember]
        public string ContractNoticeReference { get; set; }

        [DataMember]
        public int? Position { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string LotsRepliedTo { get; set; }

        [DataMember]
        public bool? HasEnvelopes { get; set; }
    }
}
