/*
 * Supplies the validation rule for the result-set model. OnValidate returns true for any node
 * without reading it, so this level adds no checks to a result row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class DirectoryCompanySearchQueryQueryResultSetModelValidatorGenerated : NodeValidator<DirectoryCompanySearchQueryQueryResultSetModel>
    {
        protected override bool OnValidate(DirectoryCompanySearchQueryQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }

    }
}
