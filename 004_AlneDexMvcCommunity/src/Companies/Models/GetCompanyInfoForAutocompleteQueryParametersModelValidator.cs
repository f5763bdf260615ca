/*
 * Concrete validator for the autocomplete query parameters model that adds no members to its base
 * class.
 */
using System;

using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyInfoForAutocompleteQueryParametersModelValidator:GetCompanyInfoForAutocompleteQueryParametersModelValidatorGenerated
    {
    }

}
