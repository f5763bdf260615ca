// Stand-in for the product's own code: a node of the model tree holding a GetAvailableEnvelopeConfigListForPhaseQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode : MVCModelValueNodeBase<GetAvailableEnvelopeConfigListForPhaseQueryResultSetModel>
    {
        public GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode()
        {
        }

        public GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode(GetAvailableEnvelopeConfigListForPhaseQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
