namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// A strongly-typed MVC model for data package GetInterestsIsExistsQueryResultSet, that acts as a <see cref="NodeBase"/> based node<br />
    /// <br />
    /// To be used together with <see cref="ICompaniesRequests"/> and <see cref="ICompaniesResponses"/>.
    /// </summary>
    [System.Serializable()]
    public abstract class GetInterestsIsExistsQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Created once in the constructor and registered as a child node, so it is never null
        /// after construction. IsDirty depends on this.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _reference;


        /// <summary>
        /// Gets the reference value node.
        /// </summary>
        /// <value>
        /// The reference value node.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference
        {
			// Returns the instance registered as a child in the constructor unless a subclass has
			// replaced it.
			get
			{
				return _reference;
			}


			// The setter is protected so only this class or a subclass can swap the node. A
			// replacement is not added as a child automatically.
			protected set
			{
				// Assigning a new node here does not update the child list. The old node stays
				// registered while IsDirty reads the new one.
				_reference = value;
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
			// The model counts as changed when the base reports changes or the reference node is
			// dirty.
			get
			{
                // This dereferences _reference without a null check, so it must be assigned before
                // IsDirty is read. The constructor does this.
                return base.IsDirty || _reference.IsDirty;
			}
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetInterestsIsExistsQueryResultSetModelGenerated"/> class.
        /// </summary>
        public GetInterestsIsExistsQueryResultSetModelGenerated()
        {
			// The node must be created before AddChildNode and before IsDirty can be called,
			// because the dirty check reads the field directly.
			Reference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();

			// This registers the node with the tree so that base behaviour can reach it as a
			// child.
			base.AddChildNode(Reference);

			// The validator is set last, after every child exists, so validation never sees a
			// model with its child missing.
			base.Validator = new AlneDex.Mvc.Community.Companies.Models.GetInterestsIsExistsQueryResultSetModelValidator();
        }
    }
}
