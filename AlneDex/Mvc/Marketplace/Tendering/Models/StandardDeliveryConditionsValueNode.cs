// Stand-in for the product's own code: a value node holding the standard delivery conditions of a procedure.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class StandardDeliveryConditionsValueNode : ValueNodeBase<StandardDeliveryConditionsDataContract, INode>
    {
        public StandardDeliveryConditionsValueNode()
        {
        }

        public StandardDeliveryConditionsValueNode(StandardDeliveryConditionsDataContract value)
            : base(value)
        {
        }
    }
}
