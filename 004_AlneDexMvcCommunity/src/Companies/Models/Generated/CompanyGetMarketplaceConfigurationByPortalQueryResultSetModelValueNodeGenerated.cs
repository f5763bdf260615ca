using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNodeGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CompanyGetMarketplaceConfigurationByPortalQueryResultSetModel>
    {
       #region Constructors

        /// <summary>
        /// Instantiates a <see cref="CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNodeGenerated">CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode</see>
        /// </summary>
        public CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNodeGenerated () : base()
        {
        }

        /// <summary>
        /// Instantiates a <see cref="CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNodeGenerated">CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode</see>
        /// </summary>
        /// <param name="value">value</param>
        public CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNodeGenerated (global::AlneDex.Mvc.Community.Companies.Models.CompanyGetMarketplaceConfigurationByPortalQueryResultSetModel value) : base(value)
        {
        }

        #endregion // Constructors
    }
}
