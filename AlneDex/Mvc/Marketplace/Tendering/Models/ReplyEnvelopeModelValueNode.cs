// Stand-in for the product's own code: a node of the model tree holding a ReplyEnvelopeModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyEnvelopeModelValueNode : MVCModelValueNodeBase<ReplyEnvelopeModel>
    {
        public ReplyEnvelopeModelValueNode()
        {
        }

        public ReplyEnvelopeModelValueNode(ReplyEnvelopeModel value)
            : base(value)
        {
        }
    }
}
