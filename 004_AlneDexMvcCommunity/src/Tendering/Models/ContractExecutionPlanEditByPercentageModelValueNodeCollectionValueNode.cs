/*
 * Collection of value nodes that hold percentage-based execution plan edit models; all of its
 * behaviour is inherited.
 */
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractExecutionPlanEditByPercentageModelValueNodeCollectionValueNode : Generated.ContractExecutionPlanEditByPercentageModelValueNodeCollectionValueNodeGenerated
    {

    }
}
