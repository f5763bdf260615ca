/*
 * Abstract validator base for the parameters model; OnValidate sets result to true and returns it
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
    public abstract class CompanyRegistryConfigSearchQueryParametersModelValidatorGenerated : NodeValidator<CompanyRegistryConfigSearchQueryParametersModel>
    {
        protected override Boolean OnValidate(CompanyRegistryConfigSearchQueryParametersModel node)
        {
            Boolean result = true;
            return result;
        }
    }
}
