// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogCategoryMappingQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer catalog category mapping query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BuyerCatalogCategoryMappingQueryResultSetDataContract
    {
        [DataMember]
        public string CatalogReference { get; set; }

        [DataMember]
        public string CatalogTitle { get; set; }
    }
}
