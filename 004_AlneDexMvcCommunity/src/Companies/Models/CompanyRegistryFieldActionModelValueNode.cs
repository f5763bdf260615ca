/*
 * Wraps a CompanyRegistryFieldActionModel as an entity value node; both constructors only forward
 * to the base, one without a value and one passing the model on.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable]
    public class CompanyRegistryFieldActionModelValueNode : CompanyRegistryFieldActionModelValueNodeGenerated
    {
        public CompanyRegistryFieldActionModelValueNode()
        {
        }

        public CompanyRegistryFieldActionModelValueNode(CompanyRegistryFieldActionModel value)
            : base(value)
        {
        }
    }
}
