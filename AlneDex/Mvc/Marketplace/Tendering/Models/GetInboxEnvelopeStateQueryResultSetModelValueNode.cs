// Stand-in for the product's own code: a node of the model tree holding a GetInboxEnvelopeStateQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetInboxEnvelopeStateQueryResultSetModelValueNode : MVCModelValueNodeBase<GetInboxEnvelopeStateQueryResultSetModel>
    {
        public GetInboxEnvelopeStateQueryResultSetModelValueNode()
        {
        }

        public GetInboxEnvelopeStateQueryResultSetModelValueNode(GetInboxEnvelopeStateQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
