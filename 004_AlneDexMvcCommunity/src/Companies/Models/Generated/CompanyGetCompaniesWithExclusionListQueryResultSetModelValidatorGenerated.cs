/*
 * Accepts every record of this model without checks: ok starts true and nothing changes it. Any
 * node passes, including null or one whose value nodes are empty, because the node argument is
 * never read.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryResultSetModelValidatorGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetCompaniesWithExclusionListQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompanyGetCompaniesWithExclusionListQueryResultSetModel>
    {
        /// <summary>
        /// OnValidate
        /// </summary>
        protected override bool OnValidate(CompanyGetCompaniesWithExclusionListQueryResultSetModel node)
        {
            var ok = true;

            return ok;
        }
    }
}
