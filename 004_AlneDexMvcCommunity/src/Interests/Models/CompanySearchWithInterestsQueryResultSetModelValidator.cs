/*
 * Concrete validator for result-set models. Its generated base's OnValidate accepts every node it
 * is given.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System;

    [Serializable]
    public class CompanySearchWithInterestsQueryResultSetModelValidator : AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryResultSetModelValidatorGenerated
    {
    }
}
