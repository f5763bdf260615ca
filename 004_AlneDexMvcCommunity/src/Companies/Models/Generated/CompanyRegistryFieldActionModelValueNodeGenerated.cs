/*
 * Abstract entity value-node base over MVCEntityModelValueNodeBase for the field-action model; the
 * parameterless constructor supplies no value, while the other forwards the given model unchanged.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Services.Community.Contracts.Companies;

    [Serializable]
    public abstract class CompanyRegistryFieldActionModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyRegistryFieldActionModel>
    {
        public CompanyRegistryFieldActionModelValueNodeGenerated()
        {
        }

        public CompanyRegistryFieldActionModelValueNodeGenerated(CompanyRegistryFieldActionModel value)
            : base(value)
        {
        }
    }
}
