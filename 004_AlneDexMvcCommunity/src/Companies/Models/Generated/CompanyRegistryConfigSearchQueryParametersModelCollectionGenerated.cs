/*
 * Abstract base for the parameters-model collection type; it declares nothing and only fixes
 * NodeBase's type argument to CompanyRegistryConfigSearchQueryParametersModel.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Companies;

    [Serializable]
    public abstract class CompanyRegistryConfigSearchQueryParametersModelCollectionGenerated : NodeBase<CompanyRegistryConfigSearchQueryParametersModel>
    {
    }
}
