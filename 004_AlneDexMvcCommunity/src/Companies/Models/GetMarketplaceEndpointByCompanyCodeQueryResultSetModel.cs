namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// A strongly-typed MVC model for data package GetMarketplaceEndpointByCompanyCodeQueryResultSet, that acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> based node<br />
    /// <br />
    /// To be used together with <see cref="AlneDex.Services.Community.Contracts.Requests.Companies.ICompaniesRequests"/> and <see cref="AlneDex.Services.Community.Contracts.Responses.Companies.ICompaniesResponses"/>.
    /// </summary>
    [System.Serializable()]
    public class GetMarketplaceEndpointByCompanyCodeQueryResultSetModel : Generated.GetMarketplaceEndpointByCompanyCodeQueryResultSetModelGenerated
    {
    }
}
