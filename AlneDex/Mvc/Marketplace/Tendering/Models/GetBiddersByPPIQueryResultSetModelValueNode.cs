// Stand-in for the product's own code: a node of the model tree holding a GetBiddersByPPIQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetBiddersByPPIQueryResultSetModelValueNode : MVCModelValueNodeBase<GetBiddersByPPIQueryResultSetModel>
    {
        public GetBiddersByPPIQueryResultSetModelValueNode()
        {
        }

        public GetBiddersByPPIQueryResultSetModelValueNode(GetBiddersByPPIQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
