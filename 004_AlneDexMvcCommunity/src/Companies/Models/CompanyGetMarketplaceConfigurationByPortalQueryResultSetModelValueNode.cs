using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode
    /// </summary>
    [Serializable()]
    public partial class CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode : Generated.CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Instantiates a <see cref="CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode">CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode</see>
        /// </summary>
        public CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Instantiates a <see cref="CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode">CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode</see>
        /// </summary>
        /// <param name="value">value</param>
        public CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode(CompanyGetMarketplaceConfigurationByPortalQueryResultSetModel value) : base(value)
        {
        }
    
         
         #endregion // Constructors
    }
}
