/*
 * Declares the concrete company-model result-set validator, adding no members to its base.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable]
    public class GetCompanyModelByCodeQueryResultSetModelValidator : GetCompanyModelByCodeQueryResultSetModelValidatorGenerated
    {
    }
}
