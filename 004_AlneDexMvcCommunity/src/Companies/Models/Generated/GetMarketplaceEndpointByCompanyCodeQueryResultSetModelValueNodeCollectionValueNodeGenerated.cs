namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Base for a node wrapping a collection of
    /// GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNode items. The library base
    /// supplies its behaviour.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed to GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNodeCollection that acts as a <see cref="NodeBase"/> value node.
    /// </summary>
    public abstract class GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Companies.Models.GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNode, AlneDex.Mvc.Community.Companies.Models.GetMarketplaceEndpointByCompanyCodeQueryResultSetModel>
    {
    }
}
