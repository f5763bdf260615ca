// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisIndexedSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The reply analysis indexed search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReplyAnalysisIndexedSearchQueryResultSetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public string OriginatorPartyName { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public decimal? TotalValue { get; set; }
    }
}
