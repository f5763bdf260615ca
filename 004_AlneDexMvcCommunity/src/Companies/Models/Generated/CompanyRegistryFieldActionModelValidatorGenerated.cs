/*
 * Abstract validator base for the field-action model; OnValidate sets result to true and returns
 * it without reading the node, so every node, null included, passes validation.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Companies;

    [Serializable]
    public abstract class CompanyRegistryFieldActionModelValidatorGenerated : NodeValidator<CompanyRegistryFieldActionModel>
    {
        protected override Boolean OnValidate(CompanyRegistryFieldActionModel node)
        {
            Boolean result = true;
            return result;
        }
    }
}
