// Stand-in for the product's own code: a value node holding a budget origin.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

    [Serializable]
    public class BudgetOriginEnumValueNode : EnumValueNodeBase<BudgetOriginEnumDataContract>
    {
        public BudgetOriginEnumValueNode()
        {
        }

        public BudgetOriginEnumValueNode(BudgetOriginEnumDataContract? value)
            : base(value)
        {
        }
    }
}
