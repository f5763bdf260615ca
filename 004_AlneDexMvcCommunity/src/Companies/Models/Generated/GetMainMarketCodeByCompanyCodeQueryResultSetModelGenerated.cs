namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// A strongly-typed MVC model for data package GetMainMarketCodeByCompanyCodeQueryResultSet, that acts as a <see cref="NodeBase"/> based node<br />
    /// <br />
    /// To be used together with <see cref="ICompaniesRequests"/> and <see cref="ICompaniesResponses"/>.
    /// </summary>
    [System.Serializable()]
    public abstract class GetMainMarketCodeByCompanyCodeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Assigned and registered as a child in the constructor, so IsDirty can read it without a
        /// null check.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mainMarketCode;


        /// <summary>
        /// Gets the main market code value node.
        /// </summary>
        /// <value>
        /// The main market code value node.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MainMarketCode
        {
			// Returns the node created in the constructor unless a subclass has replaced it
			// through the protected setter.
			get
			{
				return _mainMarketCode;
			}


			// Replacing the node here does not register it as a child. A subclass that swaps it
			// must add the new node itself.
			protected set
			{
				// The previous node remains in the child list after reassignment.
				_mainMarketCode = value;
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
			// True when the base reports changes or the main market code node is dirty.
			get
			{
                // This reads _mainMarketCode without a null check and relies on the constructor
                // having assigned it.
                return base.IsDirty || _mainMarketCode.IsDirty;
			}
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetMainMarketCodeByCompanyCodeQueryResultSetModelGenerated"/> class.
        /// </summary>
        public GetMainMarketCodeByCompanyCodeQueryResultSetModelGenerated()
        {
			// The node is created first because both AddChildNode and IsDirty need a non-null
			// field.
			MainMarketCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();

			// This attaches the node to the tree so that base traversal includes it.
			base.AddChildNode(MainMarketCode);

			// The validator is assigned after the child is in place.
			base.Validator = new AlneDex.Mvc.Community.Companies.Models.GetMainMarketCodeByCompanyCodeQueryResultSetModelValidator();
        }
    }
}
