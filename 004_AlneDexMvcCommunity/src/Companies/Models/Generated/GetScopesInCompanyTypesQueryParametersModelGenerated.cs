namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// A strongly-typed MVC model for data package GetScopesInCompanyTypesQueryParameters, that acts as a <see cref="NodeBase"/> based node<br />
    /// <br />
    /// To be used together with <see cref="ICompaniesRequests"/> and <see cref="ICompaniesResponses"/>.
    /// </summary>
    [System.Serializable()]
    public abstract class GetScopesInCompanyTypesQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// The three fields below are each created and registered in the constructor. IsDirty
        /// dereferences all three without null checks.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _typeCountryCode;
        /// <summary>
        /// WantToDOValueNode is used by its name as it stands. It is created with its parameterless
        /// constructor.
        /// </summary>
        private WantToDOValueNode _wantToDO;
        /// <summary>
        /// The state node comes from the shared base library and is tracked for changes like the
        /// other two.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;


        /// <summary>
        /// Gets the type country code value node.
        /// </summary>
        /// <value>
        /// The type country code value node.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TypeCountryCode
        {
			// Returns the node registered in the constructor unless a subclass has replaced it.
			get
			{
				return _typeCountryCode;
			}


			// A replacement set here is not added to the child list automatically.
			protected set
			{
				_typeCountryCode = value;
			}
        }

        /// <summary>
        /// Gets the want to DO value node.
        /// </summary>
        /// <value>
        /// The want to DO value node.
        /// </value>
        public virtual WantToDOValueNode WantToDO
        {
			// Returns the WantToDO node created in the constructor.
			get
			{
				return _wantToDO;
			}


			// A subclass that swaps this node must register the new one itself, because the setter
			// does not.
			protected set
			{
				_wantToDO = value;
			}
        }

        /// <summary>
        /// Gets the state value node.
        /// </summary>
        /// <value>
        /// The state value node.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State
        {
			// Returns the state node created in the constructor.
			get
			{
				return _state;
			}


			// Reassigning this leaves the old node registered as a child.
			protected set
			{
				_state = value;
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
			// The model is dirty if the base or any of its three parameter nodes reports changes.
			get
			{
                // The || operator short-circuits, so later nodes are not read once one is dirty.
                // Even so, every field must be non-null, because a clean model reads all of them.
                return base.IsDirty || _typeCountryCode.IsDirty || _wantToDO.IsDirty || _state.IsDirty;
			}
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetScopesInCompanyTypesQueryParametersModelGenerated"/> class.
        /// </summary>
        public GetScopesInCompanyTypesQueryParametersModelGenerated()
        {
			// Each node is created, then registered, one after another. Every node exists before
			// the validator is set.
			TypeCountryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();

			// The children are registered in declaration order: country code, WantToDO, then
			// state.
			base.AddChildNode(TypeCountryCode);

			// The node is created before it is registered, because AddChildNode receives the
			// property value.
			WantToDO = new WantToDOValueNode();

			// This registers WantToDO as the second child.
			base.AddChildNode(WantToDO);

			// The state node is created last, before the validator is assigned.
			State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();

			// This registers state as the third child.
			base.AddChildNode(State);

			// The validator is assigned only after all three children are in place.
			base.Validator = new AlneDex.Mvc.Community.Companies.Models.GetScopesInCompanyTypesQueryParametersModelValidator();
        }
    }
}
