/*
 * Percentage-based execution plan edit model. It passes the optional init action and perspective
 * to the generated base, which treats null as View and Default.
 */
using System;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractExecutionPlanEditByPercentageModel : Generated.ContractExecutionPlanEditByPercentageModelGenerated
    {
        public ContractExecutionPlanEditByPercentageModel(System.Nullable<ContractExecutionPlanEditByPercentageInitActionEnum> initAction, System.Nullable<ContractExecutionPlanEditByPercentagePerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
