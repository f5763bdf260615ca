// Stand-in for the product's own code: a node of the model tree holding a BuyerCatalogIndexedSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerCatalogIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<BuyerCatalogIndexedSearchQueryParametersModel>
    {
        public BuyerCatalogIndexedSearchQueryParametersModelValueNode()
        {
        }

        public BuyerCatalogIndexedSearchQueryParametersModelValueNode(BuyerCatalogIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
