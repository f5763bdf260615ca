// Stand-in for the product's own generated code: a buyer catalogue found by the search (its id, reference, title, type, state, main
// category and whether the user's company owns it), with the members its callers read (part 024's buyer catalogue management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class BuyerCatalogIndexedSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected BuyerCatalogIndexedSearchQueryResultSetModelGenerated()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            CatalogReference = new StringValueNode();
            AddChildNode(CatalogReference);
            CatalogTitle = new StringValueNode();
            AddChildNode(CatalogTitle);
            CatalogType = new StringValueNode();
            AddChildNode(CatalogType);
            State = new StringValueNode();
            AddChildNode(State);
            MainCategoryCode = new StringValueNode();
            AddChildNode(MainCategoryCode);
            MainCategoryTypeCode = new StringValueNode();
            AddChildNode(MainCategoryTypeCode);
            IsOwner = new BooleanValueNode();
            AddChildNode(IsOwner);
        }

        public Int64ValueNode Id { get; set; }

        public StringValueNode CatalogReference { get; set; }

        public StringValueNode CatalogTitle { get; set; }

        public StringValueNode CatalogType { get; set; }

        public StringValueNode State { get; set; }

        public StringValueNode MainCategoryCode { get; set; }

        public StringValueNode MainCategoryTypeCode { get; set; }

        public BooleanValueNode IsOwner { get; set; }
    }
}
