/*
 * Wraps a CompanyRegistryConfigSearchQueryParametersModel as a value node; both constructors only
 * forward to the base, one without a value and one passing the given model on unchanged.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable]
    public class CompanyRegistryConfigSearchQueryParametersModelValueNode : CompanyRegistryConfigSearchQueryParametersModelValueNodeGenerated
    {
        public CompanyRegistryConfigSearchQueryParametersModelValueNode()
        {
        }

        public CompanyRegistryConfigSearchQueryParametersModelValueNode(CompanyRegistryConfigSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
