/*
 * Concrete collection of autocomplete result rows, with its behavior inherited from NodeBase
 * through its base class.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyInfoForAutocompleteQueryResultSetModelCollection:GetCompanyInfoForAutocompleteQueryResultSetModelCollectionGenerated
    {
    }

}
