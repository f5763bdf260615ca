// Stand-in for the product's own code: a node of the model tree holding a NegotiationReplyModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class NegotiationReplyModelValueNode : MVCModelValueNodeBase<NegotiationReplyModel>
    {
        public NegotiationReplyModelValueNode()
        {
        }

        public NegotiationReplyModelValueNode(NegotiationReplyModel value)
            : base(value)
        {
        }
    }
}
