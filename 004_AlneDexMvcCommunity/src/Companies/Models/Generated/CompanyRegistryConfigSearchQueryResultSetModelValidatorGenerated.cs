/*
 * Abstract validator base for the result-set model; OnValidate sets result to true and returns it
 * without reading the node, so any node, even null, passes.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Companies;

    [Serializable]
    public abstract class CompanyRegistryConfigSearchQueryResultSetModelValidatorGenerated : NodeValidator<CompanyRegistryConfigSearchQueryResultSetModel>
    {
        protected override Boolean OnValidate(CompanyRegistryConfigSearchQueryResultSetModel node)
        {
            Boolean result = true;
            return result;
        }
    }
}
