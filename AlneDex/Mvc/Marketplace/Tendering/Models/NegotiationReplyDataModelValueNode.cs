// Stand-in for the product's own code: a node of the model tree holding a NegotiationReplyDataModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class NegotiationReplyDataModelValueNode : MVCModelValueNodeBase<NegotiationReplyDataModel>
    {
        public NegotiationReplyDataModelValueNode()
        {
        }

        public NegotiationReplyDataModelValueNode(NegotiationReplyDataModel value)
            : base(value)
        {
        }
    }
}
