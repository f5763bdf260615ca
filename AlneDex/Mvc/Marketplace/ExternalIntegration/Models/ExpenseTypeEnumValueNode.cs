// Stand-in for the product's own code: a value node holding an expense type.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

    [Serializable]
    public class ExpenseTypeEnumValueNode : EnumValueNodeBase<ExpenseTypeEnumDataContract>
    {
        public ExpenseTypeEnumValueNode()
        {
        }

        public ExpenseTypeEnumValueNode(ExpenseTypeEnumDataContract? value)
            : base(value)
        {
        }
    }
}
