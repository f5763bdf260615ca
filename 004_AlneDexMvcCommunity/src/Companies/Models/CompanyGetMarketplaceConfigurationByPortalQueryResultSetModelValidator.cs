using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValidator
    /// </summary>
    [Serializable()]
    public partial class CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValidator : Generated.CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValidatorGenerated
    {
     
     
    }
}
