// Stand-in for the product's own code: a value node holding the standard delivery conditions of a procedure.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class StandardDeliveryConditionsValueNode : EnumValueNodeBase<StandardDeliveryConditionsDataContract>
    {
        public StandardDeliveryConditionsValueNode()
        {
        }

        public StandardDeliveryConditionsValueNode(StandardDeliveryConditionsDataContract? value)
            : base(value)
        {
        }
    }
}
