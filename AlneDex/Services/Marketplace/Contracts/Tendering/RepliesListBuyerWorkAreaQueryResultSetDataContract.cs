// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.RepliesListBuyerWorkAreaQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The replies list buyer work area query result set on the wire: a reply's identifier, its replying party, reference,
    /// state's label and total value (the members of the model the reply analysis edit lists).</summary>
    [Serializable]
    [DataContract]
    public class RepliesListBuyerWorkAreaQueryResultSetDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string OriginatorPartyName { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public decimal? TotalValue { get; set; }
    }
}
