using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetMarketplaceConfigurationByPortalQueryResultSetModel
    /// </summary>
    [Serializable()]
    public partial class CompanyGetMarketplaceConfigurationByPortalQueryResultSetModel : Generated.CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelGenerated
    {
     
     
    }
}
