/*
 * Concrete parameter-model validator; the generated base's OnValidate accepts every node by
 * returning true.
 */
using System;
using AlneDex.Mvc.Community.Interests.Models.Generated;

namespace AlneDex.Mvc.Community.Interests.Models
{
    [Serializable]
    public class CompanySearchWithInterestsAfterPublishQueryParametersModelValidator : CompanySearchWithInterestsAfterPublishQueryParametersModelValidatorGenerated
    {
    }
}
