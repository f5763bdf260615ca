namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Concrete collection of GetMarketplaceEndpointByCompanyCodeQueryResultSetModel nodes. It has
    /// no members.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// Represents a strongly typed collection of GetMarketplaceEndpointByCompanyCodeQueryResultSetModels.<br />
    /// It also acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> based node
    /// </summary>
    public class GetMarketplaceEndpointByCompanyCodeQueryResultSetModelCollection : Generated.GetMarketplaceEndpointByCompanyCodeQueryResultSetModelCollectionGenerated
    {
    }
}
