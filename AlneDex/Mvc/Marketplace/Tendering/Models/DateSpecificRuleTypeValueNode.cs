// Stand-in for the product's own code: a value node holding what a date rule asks of a date.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    [Serializable]
    public class DateSpecificRuleTypeValueNode : EnumValueNodeBase<DateSpecificRuleTypeDataContract>
    {
        public DateSpecificRuleTypeValueNode()
        {
        }

        public DateSpecificRuleTypeValueNode(DateSpecificRuleTypeDataContract? value)
            : base(value)
        {
        }
    }
}
