// Stand-in for the product's own code: a node of the model tree holding a GetAllBuyerCatalogLotsQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetAllBuyerCatalogLotsQueryResultSetModelValueNode : MVCModelValueNodeBase<GetAllBuyerCatalogLotsQueryResultSetModel>
    {
        public GetAllBuyerCatalogLotsQueryResultSetModelValueNode()
        {
        }

        public GetAllBuyerCatalogLotsQueryResultSetModelValueNode(GetAllBuyerCatalogLotsQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
