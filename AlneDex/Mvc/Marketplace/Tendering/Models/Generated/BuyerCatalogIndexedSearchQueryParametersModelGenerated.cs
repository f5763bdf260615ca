// Stand-in for the product's own generated code: the criteria of the buyer catalogue search, with the members its callers read (part 024's buyer catalogue management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Holds the buyer catalogue search criteria as value nodes under the search-parameters base.
    /// These are the free-text words, the catalogue title and reference, two main-category strings,
    /// the supplier and contracting authority names, a creation-date range, the catalogue type and
    /// state, an order parameter and the StartIdx and EndIdx nodes, each created and registered by
    /// the protected constructor.
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        protected BuyerCatalogIndexedSearchQueryParametersModelGenerated()
        {
            // As in the award search criteria, AllWords2Search comes from the base class and is
            // only registered here, ahead of the catalogue filters.
            AddChildNode(AllWords2Search);
            CatalogTitle = new StringValueNode();
            AddChildNode(CatalogTitle);
            CatalogReference = new StringValueNode();
            AddChildNode(CatalogReference);
            MainCategoryCPV = new StringValueNode();
            AddChildNode(MainCategoryCPV);
            MainCategoryCALVALIO = new StringValueNode();
            AddChildNode(MainCategoryCALVALIO);
            SupplierName = new StringValueNode();
            AddChildNode(SupplierName);
            ContractingAuthName = new StringValueNode();
            AddChildNode(ContractingAuthName);
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            // CatalogType and State are typed nodes here (BuyerCatalogTypeValueNode and
            // BaseStateValueNode), while the catalogue search result set returns CatalogType and
            // State as plain strings, so a criterion and a result value are not the same node
            // type.
            CatalogType = new BuyerCatalogTypeValueNode();
            AddChildNode(CatalogType);
            State = new BaseStateValueNode();
            AddChildNode(State);
            OrderParam = new BuyerCatalogIndexedSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        public StringValueNode CatalogTitle { get; set; }

        public StringValueNode CatalogReference { get; set; }

        public StringValueNode MainCategoryCPV { get; set; }

        public StringValueNode MainCategoryCALVALIO { get; set; }

        public StringValueNode SupplierName { get; set; }

        public StringValueNode ContractingAuthName { get; set; }

        /// <summary>
        /// CreateDateFrom and CreateDateTo are two independent DateTime nodes, and this class does
        /// not check that one precedes the other.
        /// </summary>
        public DateTimeValueNode CreateDateFrom { get; set; }

        public DateTimeValueNode CreateDateTo { get; set; }

        public BuyerCatalogTypeValueNode CatalogType { get; set; }

        public BaseStateValueNode State { get; set; }

        public BuyerCatalogIndexedSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
