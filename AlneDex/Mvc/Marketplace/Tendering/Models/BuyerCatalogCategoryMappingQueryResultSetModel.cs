// Stand-in for the product's own code: a category mapping of a buyer catalog (a query row), as part 024's procedure edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BuyerCatalogCategoryMappingQueryResultSetModel : MVCEntityModelBase
    {
        public BuyerCatalogCategoryMappingQueryResultSetModel()
        {
            CatalogReference = new StringValueNode();
            AddChildNode(CatalogReference);
            CatalogTitle = new StringValueNode();
            AddChildNode(CatalogTitle);
        }

        // The catalogue's reference and title (the active framework agreements dialog's number and name columns).
        public StringValueNode CatalogReference { get; set; }
        public StringValueNode CatalogTitle { get; set; }
    }
}
