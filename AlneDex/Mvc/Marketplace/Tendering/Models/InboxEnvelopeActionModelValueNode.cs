// Stand-in for the product's own code: a node of the model tree holding a InboxEnvelopeActionModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class InboxEnvelopeActionModelValueNode : MVCModelValueNodeBase<InboxEnvelopeActionModel>
    {
        public InboxEnvelopeActionModelValueNode()
        {
        }

        public InboxEnvelopeActionModelValueNode(InboxEnvelopeActionModel value)
            : base(value)
        {
        }
    }
}
