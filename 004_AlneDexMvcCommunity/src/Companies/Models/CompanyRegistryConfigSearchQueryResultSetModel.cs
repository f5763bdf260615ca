/*
 * Concrete result-row model for the config search; it declares nothing, so its six nodes, dirty
 * check and validator come from its Generated base.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable]
    public class CompanyRegistryConfigSearchQueryResultSetModel : CompanyRegistryConfigSearchQueryResultSetModelGenerated
    {
    }
}
