/*
 * Accepts every record of this model without checks: ok is initialised to true and returned
 * unchanged. OnValidate therefore yields true for any node passed in, null included, since the
 * node parameter is never read.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValidatorGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompanyGetMarketplaceConfigurationByPortalQueryResultSetModel>
    {
        /// <summary>
        /// OnValidate
        /// </summary>
        protected override bool OnValidate(CompanyGetMarketplaceConfigurationByPortalQueryResultSetModel node)
        {
            var ok = true;

            return ok;
        }
    }
}
