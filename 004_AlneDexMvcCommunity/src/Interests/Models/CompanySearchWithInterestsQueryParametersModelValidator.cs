/*
 * Concrete validator for parameter models. Its generated base's OnValidate accepts every node it
 * is given.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System;

    [Serializable]
    public class CompanySearchWithInterestsQueryParametersModelValidator : AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelValidatorGenerated
    {
    }
}
