namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Value node for one GetMarketplaceEndpointByCompanyCodeQueryResultSetModel. Both constructors
    /// forward to the generated base.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed to GetMarketplaceEndpointByCompanyCodeQueryResultSetModel class, that acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> based value node.
    /// </summary>
    public class GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNode : Generated.GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNode" /> class.
        /// </summary>
        public GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNode(GetMarketplaceEndpointByCompanyCodeQueryResultSetModel value) : base(value)
        {
        }
    }
}
