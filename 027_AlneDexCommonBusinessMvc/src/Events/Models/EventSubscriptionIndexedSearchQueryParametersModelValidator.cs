/*
 * The concrete validator for search-parameters models; the inherited OnValidate adds no rule, so
 * every model passes that check.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class EventSubscriptionIndexedSearchQueryParametersModelValidator : EventSubscriptionIndexedSearchQueryParametersModelValidatorGenerated
    {
    }
}
