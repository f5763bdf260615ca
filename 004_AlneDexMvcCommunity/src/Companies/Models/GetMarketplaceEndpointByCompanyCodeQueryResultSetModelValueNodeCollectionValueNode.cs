namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Concrete name for the generated collection value node. It adds nothing.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed to GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNodeCollection that acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> value node.
    /// </summary>
    public class GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : Generated.GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
