// Stand-in for the product's own code: a value node holding whose country's holidays a step's date rules count.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    [Serializable]
    public class ExecuteSpecificDateRulesOverSpecificTargetValueNode : EnumValueNodeBase<ExecuteSpecificDateRulesOverSpecificTargetDataContract>
    {
        public ExecuteSpecificDateRulesOverSpecificTargetValueNode()
        {
        }

        public ExecuteSpecificDateRulesOverSpecificTargetValueNode(ExecuteSpecificDateRulesOverSpecificTargetDataContract? value)
            : base(value)
        {
        }
    }
}
