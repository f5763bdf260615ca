// Stand-in for the product's own code: a node of the model tree holding a NegotiationOrderItemModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class NegotiationOrderItemModelValueNode : MVCModelValueNodeBase<NegotiationOrderItemModel>
    {
        public NegotiationOrderItemModelValueNode()
        {
        }

        public NegotiationOrderItemModelValueNode(NegotiationOrderItemModel value)
            : base(value)
        {
        }
    }
}
