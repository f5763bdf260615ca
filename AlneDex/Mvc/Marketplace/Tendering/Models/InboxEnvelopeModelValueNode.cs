// Stand-in for the product's own code: a node of the model tree holding a InboxEnvelopeModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class InboxEnvelopeModelValueNode : MVCModelValueNodeBase<InboxEnvelopeModel>
    {
        public InboxEnvelopeModelValueNode()
        {
        }

        public InboxEnvelopeModelValueNode(InboxEnvelopeModel value)
            : base(value)
        {
        }
    }
}
