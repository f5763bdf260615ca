// Stand-in for the product's own code: a node of the model tree holding a GetNegotiationRequestsByPPIQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetNegotiationRequestsByPPIQueryResultSetModelValueNode : MVCModelValueNodeBase<GetNegotiationRequestsByPPIQueryResultSetModel>
    {
        public GetNegotiationRequestsByPPIQueryResultSetModelValueNode()
        {
        }

        public GetNegotiationRequestsByPPIQueryResultSetModelValueNode(GetNegotiationRequestsByPPIQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
