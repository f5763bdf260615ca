/*
 * Declares an empty abstract base over NodeBase, typed by the autocomplete result row model, from
 * which that row's collection class derives.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyInfoForAutocompleteQueryResultSetModelCollectionGenerated:NodeBase<GetCompanyInfoForAutocompleteQueryResultSetModel>
    {
    }

}
