// Stand-in for the product's own code: a node of the model tree holding a BuyerCatalogModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerCatalogModelValueNode : MVCModelValueNodeBase<BuyerCatalogModel>
    {
        public BuyerCatalogModelValueNode()
        {
        }

        public BuyerCatalogModelValueNode(BuyerCatalogModel value)
            : base(value)
        {
        }
    }
}
