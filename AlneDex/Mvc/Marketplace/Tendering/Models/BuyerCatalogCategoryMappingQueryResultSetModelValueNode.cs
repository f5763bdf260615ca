// Stand-in for the product's own code: a node of the model tree holding a BuyerCatalogCategoryMappingQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerCatalogCategoryMappingQueryResultSetModelValueNode : MVCModelValueNodeBase<BuyerCatalogCategoryMappingQueryResultSetModel>
    {
        public BuyerCatalogCategoryMappingQueryResultSetModelValueNode()
        {
        }

        public BuyerCatalogCategoryMappingQueryResultSetModelValueNode(BuyerCatalogCategoryMappingQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
