/*
 * Value node that holds a percentage-based execution plan edit model. It can be built empty or
 * around an existing model instance.
 */
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractExecutionPlanEditByPercentageModelValueNode : Generated.ContractExecutionPlanEditByPercentageModelValueNodeGenerated
    {
        public ContractExecutionPlanEditByPercentageModelValueNode() { }
        public ContractExecutionPlanEditByPercentageModelValueNode(ContractExecutionPlanEditByPercentageModel value) : base(value) { }
    }
}
