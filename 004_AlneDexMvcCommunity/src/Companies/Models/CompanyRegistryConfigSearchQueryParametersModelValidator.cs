/*
 * Validator that the parameters model installs in its constructor; it adds nothing, so its
 * inherited OnValidate accepts every model.
 */
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable]
    public class CompanyRegistryConfigSearchQueryParametersModelValidator : CompanyRegistryConfigSearchQueryParametersModelValidatorGenerated
    {
    }
}
