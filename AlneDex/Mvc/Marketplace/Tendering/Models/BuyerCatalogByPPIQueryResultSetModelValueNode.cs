// Stand-in for the product's own code: a node of the model tree holding a BuyerCatalogByPPIQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerCatalogByPPIQueryResultSetModelValueNode : MVCModelValueNodeBase<BuyerCatalogByPPIQueryResultSetModel>
    {
        public BuyerCatalogByPPIQueryResultSetModelValueNode()
        {
        }

        public BuyerCatalogByPPIQueryResultSetModelValueNode(BuyerCatalogByPPIQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
