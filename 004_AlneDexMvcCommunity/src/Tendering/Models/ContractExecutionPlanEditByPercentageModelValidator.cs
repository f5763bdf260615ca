/*
 * Validator for percentage-based execution plan edit models; it adds no rules to its generated
 * base.
 */
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractExecutionPlanEditByPercentageModelValidator : Generated.ContractExecutionPlanEditByPercentageModelValidatorGenerated
    {
    }
}
