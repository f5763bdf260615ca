/*
 * Validator for the autocomplete parameters. OnValidate returns true without checking any
 * parameter, including the start and end indexes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyInfoForAutocompleteQueryParametersModelValidatorGenerated : NodeValidator<GetCompanyInfoForAutocompleteQueryParametersModel>
    {
        protected override bool OnValidate(GetCompanyInfoForAutocompleteQueryParametersModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
}
