// Stand-in for the product's own code: a node of the model tree holding a GetAvailableBuyerCatalogLotsByRequestQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetAvailableBuyerCatalogLotsByRequestQueryResultSetModelValueNode : MVCModelValueNodeBase<GetAvailableBuyerCatalogLotsByRequestQueryResultSetModel>
    {
        public GetAvailableBuyerCatalogLotsByRequestQueryResultSetModelValueNode()
        {
        }

        public GetAvailableBuyerCatalogLotsByRequestQueryResultSetModelValueNode(GetAvailableBuyerCatalogLotsByRequestQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
