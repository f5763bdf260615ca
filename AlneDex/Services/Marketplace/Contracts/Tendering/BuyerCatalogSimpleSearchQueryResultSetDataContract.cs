// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogSimpleSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer catalog simple search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BuyerCatalogSimpleSearchQueryResultSetDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string CatalogTitle { get; set; }
    }
}
