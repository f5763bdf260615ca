/*
 * Wraps one autocomplete result row model as a value node; the parameterless constructor leaves
 * the value to the base's default, and the other passes the given row straight to the base
 * constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyInfoForAutocompleteQueryResultSetModelValueNodeGenerated:MVCModelValueNodeBase<GetCompanyInfoForAutocompleteQueryResultSetModel>
    {
        public GetCompanyInfoForAutocompleteQueryResultSetModelValueNodeGenerated()
        {
        }
        
        public GetCompanyInfoForAutocompleteQueryResultSetModelValueNodeGenerated(GetCompanyInfoForAutocompleteQueryResultSetModel value):base(value)
        {
        }
    }

}
