/*
 * Concrete autocomplete result row; all ten value nodes, IsDirty and the validator setup come from
 * its abstract base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyInfoForAutocompleteQueryResultSetModel:GetCompanyInfoForAutocompleteQueryResultSetModelGenerated
    {
    }

}
