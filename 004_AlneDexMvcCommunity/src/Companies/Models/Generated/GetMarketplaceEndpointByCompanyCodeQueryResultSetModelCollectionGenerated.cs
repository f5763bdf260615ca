namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Base collection node for GetMarketplaceEndpointByCompanyCodeQueryResultSetModel. It declares
    /// no members.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// Represents a strongly typed collection of GetMarketplaceEndpointByCompanyCodeQueryResultSetModels.<br />
    /// It also acts as a <see cref="NodeBase"/> based node
    /// </summary>
    public abstract class GetMarketplaceEndpointByCompanyCodeQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetMarketplaceEndpointByCompanyCodeQueryResultSetModel>
    {
    }
}
