// Stand-in for the product's own code: a value node holding a contract's scope, as the buyer dossier edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ContractScopeValueNode : EnumValueNodeBase<ContractScopeDataContract>
    {
        public ContractScopeValueNode()
        {
        }

        public ContractScopeValueNode(ContractScopeDataContract? value)
            : base(value)
        {
        }
    }
}
