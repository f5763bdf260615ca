/*
 * Declares the concrete validator for the result-set model, with no rules of its own. Its
 * inherited OnValidate returns true without reading the node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class DirectoryCompanySearchQueryQueryResultSetModelValidator : DirectoryCompanySearchQueryQueryResultSetModelValidatorGenerated
    {
        public DirectoryCompanySearchQueryQueryResultSetModelValidator() : base() { }
    }
}
