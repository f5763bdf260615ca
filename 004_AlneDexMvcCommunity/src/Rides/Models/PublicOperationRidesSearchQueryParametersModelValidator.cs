/*
 * Provides the concrete validator, which adds no rules, so every search-parameter model passes.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
    [Serializable]
    public class PublicOperationRidesSearchQueryParametersModelValidator
        : PublicOperationRidesSearchQueryParametersModelValidatorGenerated
    {
    }
}
