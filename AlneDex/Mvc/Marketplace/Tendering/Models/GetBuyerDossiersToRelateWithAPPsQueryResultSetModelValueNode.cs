// Stand-in for the product's own code: a node of the model tree holding a GetBuyerDossiersToRelateWithAPPsQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetBuyerDossiersToRelateWithAPPsQueryResultSetModelValueNode : MVCModelValueNodeBase<GetBuyerDossiersToRelateWithAPPsQueryResultSetModel>
    {
        public GetBuyerDossiersToRelateWithAPPsQueryResultSetModelValueNode()
        {
        }

        public GetBuyerDossiersToRelateWithAPPsQueryResultSetModelValueNode(GetBuyerDossiersToRelateWithAPPsQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
