// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The buyer catalog indexed search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BuyerCatalogIndexedSearchQueryParametersDataContract
    {
        /// <summary>
        /// AllWords2Search is a free-text criterion sent alongside the field-by-field filters that
        /// follow.
        /// </summary>
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string CatalogTitle { get; set; }

        [DataMember]
        public string CatalogReference { get; set; }

        /// <summary>
        /// MainCategoryCPV and MainCategoryCALVALIO are two separate string filters on the main
        /// category, one for each code.
        /// </summary>
        [DataMember]
        public string MainCategoryCPV { get; set; }

        [DataMember]
        public string MainCategoryCALVALIO { get; set; }

        [DataMember]
        public string SupplierName { get; set; }

        [DataMember]
        public string ContractingAuthName { get; set; }

        /// <summary>
        /// CreateDateFrom and CreateDateTo are both nullable, so either bound of the creation date
        /// range can be left unset.
        /// </summary>
        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        /// <summary>
        /// CatalogType and State are nullable here, so a search can leave them out; the simple
        /// search and category mapping parameters declare theirs non-nullable.
        /// </summary>
        [DataMember]
        public BuyerCatalogTypeDataContract? CatalogType { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        /// <summary>
        /// OrderParam's enum gives several orders two spellings, such as CatalogReferenceAsc and
        /// CatalogReferenceASC, as distinct members with distinct values.
        /// </summary>
        [DataMember]
        public BuyerCatalogIndexedSearchOrderParamDataContract? OrderParam { get; set; }

        /// <summary>
        /// StartIdx and EndIdx give the page's first and last rows, as in the other buyer catalogue
        /// search parameters.
        /// </summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
