/*
 * Abstract value-node base over MVCModelValueNodeBase for the result-set model; the parameterless
 * constructor supplies no value, while the other forwards the given model to the base unchanged.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Services.Community.Contracts.Companies;

    [Serializable]
    public abstract class CompanyRegistryConfigSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyRegistryConfigSearchQueryResultSetModel>
    {
        public CompanyRegistryConfigSearchQueryResultSetModelValueNodeGenerated()
        {
        }

        public CompanyRegistryConfigSearchQueryResultSetModelValueNodeGenerated(CompanyRegistryConfigSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
