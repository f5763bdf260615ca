// Stand-in for the product's own code: a node of the model tree holding a ReplyEnvelopeItemValueModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyEnvelopeItemValueModelValueNode : MVCModelValueNodeBase<ReplyEnvelopeItemValueModel>
    {
        public ReplyEnvelopeItemValueModelValueNode()
        {
        }

        public ReplyEnvelopeItemValueModelValueNode(ReplyEnvelopeItemValueModel value)
            : base(value)
        {
        }
    }
}
