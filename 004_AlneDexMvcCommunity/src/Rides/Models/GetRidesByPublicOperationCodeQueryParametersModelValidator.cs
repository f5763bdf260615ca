/*
 * Provides the concrete validator, which inherits its generated base unchanged and adds no rules.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
    [Serializable]
    public class GetRidesByPublicOperationCodeQueryParametersModelValidator : GetRidesByPublicOperationCodeQueryParametersModelValidatorGenerated
    {
    }
}
