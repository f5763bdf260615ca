// Stand-in for the product's own code: a node of the model tree holding a InboxEnvelopeWidgetSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class InboxEnvelopeWidgetSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<InboxEnvelopeWidgetSearchQueryResultSetModel>
    {
        public InboxEnvelopeWidgetSearchQueryResultSetModelValueNode()
        {
        }

        public InboxEnvelopeWidgetSearchQueryResultSetModelValueNode(InboxEnvelopeWidgetSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
