/*
 * Validates an autocomplete result row by overriding OnValidate to ignore the node and always
 * return true, so the row adds no field checks of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyInfoForAutocompleteQueryResultSetModelValidatorGenerated:NodeValidator<GetCompanyInfoForAutocompleteQueryResultSetModel>
    {
        protected override bool OnValidate(GetCompanyInfoForAutocompleteQueryResultSetModel node)
        {
            bool valid = true;
        
            return valid;
        }
    }

}
