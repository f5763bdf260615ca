/*
 * Concrete collection type for percentage-based execution plan edit models; it has no members of
 * its own.
 */
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractExecutionPlanEditByPercentageModelCollection : Generated.ContractExecutionPlanEditByPercentageModelCollectionGenerated
    {

    }
}
