// Stand-in for the product's own contracts (no part ships them): the generated part of the data contract GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContract (its
// fields, which the models' adapter reads and writes through this type).
namespace AlneDex.Services.Community.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract]
    public class GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated : EntityDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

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
        public string ReplyUniqueIdentifier { get; set; }

        [DataMember]
        public string BuyerPPI { get; set; }
    }
}
