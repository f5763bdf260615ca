/*
 * Concrete search-parameter model that declares no members, so its eleven value nodes, dirty check
 * and validator all come from CompanyRegistryConfigSearchQueryParametersModelGenerated.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable]
    public class CompanyRegistryConfigSearchQueryParametersModel : CompanyRegistryConfigSearchQueryParametersModelGenerated
    {
    }
}
