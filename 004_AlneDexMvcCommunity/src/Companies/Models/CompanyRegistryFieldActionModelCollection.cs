/*
 * Non-abstract type whose base chain ends in NodeBase over CompanyRegistryFieldActionModel; it
 * declares nothing, so all behavior comes from that chain.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable]
    public class CompanyRegistryFieldActionModelCollection : CompanyRegistryFieldActionModelCollectionGenerated
    {
    }
}
