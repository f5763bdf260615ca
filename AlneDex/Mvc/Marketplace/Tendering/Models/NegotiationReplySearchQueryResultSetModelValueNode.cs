// Stand-in for the product's own code: a node of the model tree holding a NegotiationReplySearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class NegotiationReplySearchQueryResultSetModelValueNode : MVCModelValueNodeBase<NegotiationReplySearchQueryResultSetModel>
    {
        public NegotiationReplySearchQueryResultSetModelValueNode()
        {
        }

        public NegotiationReplySearchQueryResultSetModelValueNode(NegotiationReplySearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
