// Stand-in for the product's own code: a node of the model tree holding an action of the delivery panel on a reply.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class DeliveryActionsValueNode : EnumValueNodeBase<DeliveryActionsDataContract>
    {
        public DeliveryActionsValueNode()
        {
        }

        public DeliveryActionsValueNode(DeliveryActionsDataContract? value)
            : base(value)
        {
        }
    }
}
