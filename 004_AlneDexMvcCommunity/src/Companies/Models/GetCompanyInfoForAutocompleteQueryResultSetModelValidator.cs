/*
 * Concrete validator that the autocomplete row constructor creates; it inherits an OnValidate that
 * always returns true.
 */
using System;

using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyInfoForAutocompleteQueryResultSetModelValidator:GetCompanyInfoForAutocompleteQueryResultSetModelValidatorGenerated
    {
    }

}
