/*
 * Abstract base that only fixes MVCEntityModelValueNodeCollectionBase to field-action value nodes
 * and their model type, declaring no members.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Services.Community.Contracts.Companies;

    [Serializable]
    public abstract class CompanyRegistryFieldActionModelValueNodeCollectionValueNodeGenerated
        : MVCEntityModelValueNodeCollectionBase<CompanyRegistryFieldActionModelValueNode, CompanyRegistryFieldActionModel>
    {
    }
}
