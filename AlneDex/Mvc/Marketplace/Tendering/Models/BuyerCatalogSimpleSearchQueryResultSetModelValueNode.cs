// Stand-in for the product's own code: a node of the model tree holding a BuyerCatalogSimpleSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerCatalogSimpleSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<BuyerCatalogSimpleSearchQueryResultSetModel>
    {
        public BuyerCatalogSimpleSearchQueryResultSetModelValueNode()
        {
        }

        public BuyerCatalogSimpleSearchQueryResultSetModelValueNode(BuyerCatalogSimpleSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
