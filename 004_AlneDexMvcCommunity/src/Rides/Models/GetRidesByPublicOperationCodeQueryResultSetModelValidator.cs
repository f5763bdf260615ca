/*
 * Provides the concrete result-set validator, which adds no rules, so the generated OnValidate
 * returning true decides.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
    [Serializable]
    public class GetRidesByPublicOperationCodeQueryResultSetModelValidator
        : GetRidesByPublicOperationCodeQueryResultSetModelValidatorGenerated
    {
    }
}
