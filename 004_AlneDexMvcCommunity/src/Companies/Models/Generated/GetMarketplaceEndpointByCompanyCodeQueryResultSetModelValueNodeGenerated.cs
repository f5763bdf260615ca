namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// A strongly-typed to GetMarketplaceEndpointByCompanyCodeQueryResultSetModel that acts as a <see cref="NodeBase"/> based value node.
    /// </summary>
    [System.Serializable()]
    public abstract class GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetMarketplaceEndpointByCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNodeGenerated" /> class.
        /// </summary>
        public GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNodeGenerated" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetMarketplaceEndpointByCompanyCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
