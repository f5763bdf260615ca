// Stand-in for the product's own code: a node of the model tree holding a BuyerCatalogIndexedSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerCatalogIndexedSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<BuyerCatalogIndexedSearchQueryResultSetModel>
    {
        public BuyerCatalogIndexedSearchQueryResultSetModelValueNode()
        {
        }

        public BuyerCatalogIndexedSearchQueryResultSetModelValueNode(BuyerCatalogIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
