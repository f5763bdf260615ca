using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode,CompanyGetMarketplaceConfigurationByPortalQueryResultSetModel>
    {
   }
}
