/*
 * The concrete validator for result-row models; the inherited OnValidate adds no rule, so every
 * row passes that check.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class EventSubscriptionIndexedSearchQueryResultSetModelValidator : EventSubscriptionIndexedSearchQueryResultSetModelValidatorGenerated
    {
    }
}
