// Stand-in for the product's own code: a node of the model tree holding a ReplyEnvelopeItemDocModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyEnvelopeItemDocModelValueNode : MVCModelValueNodeBase<ReplyEnvelopeItemDocModel>
    {
        public ReplyEnvelopeItemDocModelValueNode()
        {
        }

        public ReplyEnvelopeItemDocModelValueNode(ReplyEnvelopeItemDocModel value)
            : base(value)
        {
        }
    }
}
