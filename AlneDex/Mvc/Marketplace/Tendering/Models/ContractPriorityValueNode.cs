// Stand-in for the product's own code: a value node holding a contract's priority, as the buyer dossier edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ContractPriorityValueNode : EnumValueNodeBase<ContractPriorityDataContract>
    {
        public ContractPriorityValueNode()
        {
        }

        public ContractPriorityValueNode(ContractPriorityDataContract? value)
            : base(value)
        {
        }
    }
}
