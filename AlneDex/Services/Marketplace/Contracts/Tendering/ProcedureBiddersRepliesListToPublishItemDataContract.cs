// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureBiddersRepliesListToPublishItemDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>An item (a bidder and its reply) of a procedure bidders replies list to publish on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureBiddersRepliesListToPublishItemDataContract
    {
        [DataMember]
        public int? Position { get; set; }

        [DataMember]
        public DateTime? ArrivalDateTime { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string ReplyUniqueIdentifier { get; set; }

        [DataMember]
        public string ReplyAnalysisUniqueIdentifier { get; set; }
    }
}
