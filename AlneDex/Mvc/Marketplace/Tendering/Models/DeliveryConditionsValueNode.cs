// Stand-in for the product's own code: a value node holding the delivery conditions of a procedure.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class DeliveryConditionsValueNode : EnumValueNodeBase<DeliveryConditionsDataContract>
    {
        public DeliveryConditionsValueNode()
        {
        }

        public DeliveryConditionsValueNode(DeliveryConditionsDataContract? value)
            : base(value)
        {
        }
    }
}
