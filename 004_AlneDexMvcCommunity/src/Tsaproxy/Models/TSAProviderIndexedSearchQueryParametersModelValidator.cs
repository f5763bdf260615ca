/*
 * Concrete, serializable validator for parameters models; it adds nothing to
 * TSAProviderIndexedSearchQueryParametersModelValidatorGenerated.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
    public class TSAProviderIndexedSearchQueryParametersModelValidator : TSAProviderIndexedSearchQueryParametersModelValidatorGenerated
    {
    }
}
