/*
 * Concrete field-action model; it declares nothing itself, so its two nodes, dirty check, cloning
 * and validator come from CompanyRegistryFieldActionModelGenerated.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable]
    public class CompanyRegistryFieldActionModel : CompanyRegistryFieldActionModelGenerated
    {
    }
}
