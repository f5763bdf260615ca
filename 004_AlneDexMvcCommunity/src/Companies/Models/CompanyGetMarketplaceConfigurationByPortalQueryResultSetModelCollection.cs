using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelCollection
    /// </summary>
    [Serializable()]
    public partial class CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelCollection : Generated.CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelCollectionGenerated
    {
     
     
    }
}
