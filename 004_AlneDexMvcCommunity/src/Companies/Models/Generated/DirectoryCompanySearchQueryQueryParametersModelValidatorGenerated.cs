/*
 * Supplies the validation rule for the parameter model. OnValidate returns true for any node
 * without reading it, so this level adds no checks to a parameter model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class DirectoryCompanySearchQueryQueryParametersModelValidatorGenerated : NodeValidator<DirectoryCompanySearchQueryQueryParametersModel>
    {
        protected override bool OnValidate(DirectoryCompanySearchQueryQueryParametersModel node)
        {
            bool isValid = true;
            return isValid;
        }

    }
}
