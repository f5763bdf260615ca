using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable()]
    public partial class CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNodeCollectionValueNode : Generated.CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
     }
}
