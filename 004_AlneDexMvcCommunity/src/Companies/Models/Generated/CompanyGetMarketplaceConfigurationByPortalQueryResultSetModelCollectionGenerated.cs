using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelCollectionGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGetMarketplaceConfigurationByPortalQueryResultSetModel>
    {
     
    }
}
