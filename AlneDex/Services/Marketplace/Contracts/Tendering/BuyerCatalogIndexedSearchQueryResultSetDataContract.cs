// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The buyer catalog indexed search query result set on the wire: a catalogue found.</summary>
    [Serializable]
    [DataContract]
    public class BuyerCatalogIndexedSearchQueryResultSetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string CatalogReference { get; set; }

        [DataMember]
        public string CatalogTitle { get; set; }

        [DataMember]
        public BuyerCatalogTypeDataContract? CatalogType { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public string MainCategoryCode { get; set; }

        [DataMember]
        public string MainCategoryTypeCode { get; set; }

        [DataMember]
        public bool? IsOwner { get; set; }
    }
}
