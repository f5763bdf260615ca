/*
 * Abstract value-node base over MVCModelValueNodeBase for the parameters model; the parameterless
 * constructor supplies no value, while the other forwards the given model to the base unchanged.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Services.Community.Contracts.Companies;

    [Serializable]
    public abstract class CompanyRegistryConfigSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<CompanyRegistryConfigSearchQueryParametersModel>
    {
        public CompanyRegistryConfigSearchQueryParametersModelValueNodeGenerated()
        {
        }

        public CompanyRegistryConfigSearchQueryParametersModelValueNodeGenerated(CompanyRegistryConfigSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
