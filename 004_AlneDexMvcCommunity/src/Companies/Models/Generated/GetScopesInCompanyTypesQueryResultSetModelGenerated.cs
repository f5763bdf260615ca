namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// A strongly-typed MVC model for data package GetScopesInCompanyTypesQueryResultSet, that acts as a <see cref="NodeBase"/> based node<br />
    /// <br />
    /// To be used together with <see cref="ICompaniesRequests"/> and <see cref="ICompaniesResponses"/>.
    /// </summary>
    [System.Serializable()]
    public abstract class GetScopesInCompanyTypesQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Created and registered in the constructor. IsDirty reads it without a null check.
        /// </summary>
        private ScopeValueNode _scope;


        /// <summary>
        /// Gets the scope value node.
        /// </summary>
        /// <value>
        /// The scope value node.
        /// </value>
        public virtual ScopeValueNode Scope
        {
			// Returns the ScopeValueNode created in the constructor unless a subclass has replaced
			// it.
			get
			{
				return _scope;
			}


			// Replacing the node here does not register it as a child.
			protected set
			{
				// The previous scope node stays in the child list after reassignment.
				_scope = value;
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
			// True when the base or the scope node reports unsaved changes.
			get
			{
                // This throws if _scope is null, so the constructor must run its assignment first.
                return base.IsDirty || _scope.IsDirty;
			}
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetScopesInCompanyTypesQueryResultSetModelGenerated"/> class.
        /// </summary>
        public GetScopesInCompanyTypesQueryResultSetModelGenerated()
        {
			// The node is created before registration and before IsDirty can be read.
			Scope = new ScopeValueNode();

			// This attaches the scope node to the model tree.
			base.AddChildNode(Scope);

			// The validator is set after the child exists, matching the other models.
			base.Validator = new AlneDex.Mvc.Community.Companies.Models.GetScopesInCompanyTypesQueryResultSetModelValidator();
        }
    }
}
