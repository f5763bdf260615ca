namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// A strongly-typed MVC model for data package GetMarketplaceEndpointByCompanyCodeQueryResultSet, that acts as a <see cref="NodeBase"/> based node<br />
    /// <br />
    /// To be used together with <see cref="ICompaniesRequests"/> and <see cref="ICompaniesResponses"/>.
    /// </summary>
    [System.Serializable()]
    public abstract class GetMarketplaceEndpointByCompanyCodeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Created and registered as a child in the constructor. IsDirty relies on it never being
        /// null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _baseUrl;


        /// <summary>
        /// Gets the base URL value node.
        /// </summary>
        /// <value>
        /// The base URL value node.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BaseUrl
        {
			// Returns the node created in the constructor unless a subclass has replaced it.
			get
			{
				return _baseUrl;
			}


			// Replacing the node does not add it to the tree, so a subclass must call AddChildNode
			// for the new one.
			protected set
			{
				// After reassignment the previous node is still a registered child.
				_baseUrl = value;
			}
        }

        /// <summary>
        /// Gets a value node indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        /// The is dirty value node.
        /// </value>
        public override bool IsDirty
        {
			// True when the base or the base URL node reports unsaved changes.
			get
			{
                // This reads _baseUrl without a null check and relies on constructor
                // initialisation.
                return base.IsDirty || _baseUrl.IsDirty;
			}
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetMarketplaceEndpointByCompanyCodeQueryResultSetModelGenerated"/> class.
        /// </summary>
        public GetMarketplaceEndpointByCompanyCodeQueryResultSetModelGenerated()
        {
			// The node is created before it is registered and before the dirty check can run.
			BaseUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();

			// This attaches the base URL node to the model tree.
			base.AddChildNode(BaseUrl);

			// The validator is assigned once the child node is in place.
			base.Validator = new AlneDex.Mvc.Community.Companies.Models.GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValidator();
        }
    }
}
