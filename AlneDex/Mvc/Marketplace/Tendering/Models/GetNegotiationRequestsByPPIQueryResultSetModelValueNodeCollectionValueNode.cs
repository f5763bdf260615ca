// Stand-in for the product's own code: a node of the model tree holding a list of GetNegotiationRequestsByPPIQueryResultSetModel nodes.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetNegotiationRequestsByPPIQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<GetNegotiationRequestsByPPIQueryResultSetModelValueNode, GetNegotiationRequestsByPPIQueryResultSetModel>
    {
    }
}
