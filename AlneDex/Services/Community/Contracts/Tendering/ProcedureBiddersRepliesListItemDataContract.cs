// Stand-in for the product's own contracts (no part ships them): the data contract ProcedureBiddersRepliesListItemDataContract, the fields of the ProcedureBiddersRepliesListItem
// model (as its generated model holds them) that its get by id answers.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class ProcedureBiddersRepliesListItemDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int? Position { get; set; }

        [DataMember]
        public bool? Accepted { get; set; }

        [DataMember]
        public DateTime? ArrivalDateTime { get; set; }

        [DataMember]
        public string PartyUniqueIdentifier { get; set; }

        [DataMember]
        public string ReplyUniqueIdentifier { get; set; }

        [DataMember]
        public string ReplyReference { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string LotsRepliedTo { get; set; }

        [DataMember]
        public long? SubmissionReceiptId { get; set; }

        [DataMember]
        public string SerializedReceipt { get; set; }

        [DataMember]
        public bool? HasNonConformity { get; set; }

        [DataMember]
        public long? ProcedureBiddersRepliesListBiddersRepliesListId { get; set; }
    }
}
