// Stand-in for the product's own code: a node of the model tree holding a ReplyEnvelopeItemModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyEnvelopeItemModelValueNode : MVCModelValueNodeBase<ReplyEnvelopeItemModel>
    {
        public ReplyEnvelopeItemModelValueNode()
        {
        }

        public ReplyEnvelopeItemModelValueNode(ReplyEnvelopeItemModel value)
            : base(value)
        {
        }
    }
}
