/*
 * Defines the abstract base for a user search result model that holds eleven typed value nodes,
 * together with an empty validator base and abstract value-node and collection wrappers typed on
 * the concrete model class. The constructor creates each node, registers it as a child of the
 * model through AddChildNode, and then assigns a validator. IsDirty combines the base class's
 * answer with the dirty flag of every field that is not null. The validator base accepts any node,
 * so validation never fails unless a subclass overrides OnValidate. The wrappers add no members
 * and are completed by the concrete classes, which add only constructors that forward to the base.
 */
#region Using Directives

using System; 
using System.Security.Permissions;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common; 

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


#endregion

#pragma warning disable 0414

namespace AlneDex.Mvc.Community.Users.Models.Generated 
{ 
    /// <remarks>
    /// Encapsulates the data carried by UserMarketplaceSearchQueryResultSet MVC Model
    /// </remarks>
    [Serializable]
    public abstract class UserMarketplaceSearchQueryResultSetModelGenerated : MVCModelBase 
	{
        #region Value Nodes
        
        #region Id property

		/// <summary>
		/// Backing field for Id; IsDirty reads this field directly rather than going through the
		/// virtual property, so an override of the Id getter does not change the dirty result.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
		
		/// <summary>
		/// Gets Id as Int64ValueNode
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id 
		{
			get
			{
				return _id;
			}
			// The setter only assigns the field and does not call AddChildNode, so a node set here
			// after construction is not registered as a child, although IsDirty still checks it.
			protected set
			{
				_id = value;
			}
		}
		#endregion

		#region Code property

		/// <summary>
		/// Backing field for Code, created and registered in the constructor and checked by
		/// IsDirty.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
		
		/// <summary>
		/// Gets Code as StringValueNode
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code 
		{
			get
			{
				return _code;
			}
			// A subclass that sets this to null makes IsDirty skip Code instead of throwing.
			protected set
			{
				_code = value;
			}
		}
		#endregion

		#region DisplayName property

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _displayName;
		
		/// <summary>
		/// Gets DisplayName as StringValueNode
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DisplayName 
		{
			get
			{
				return _displayName;
			}
			protected set
			{
				_displayName = value;
			}
		}
		#endregion

		#region UserName property

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userName;
		
		/// <summary>
		/// Gets UserName as StringValueNode
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserName 
		{
			get
			{
				return _userName;
			}
			protected set
			{
				_userName = value;
			}
		}
		#endregion

		#region UserType property

		/// <summary>
		/// Backing field for UserType, whose node type is declared outside this namespace's
		/// generated classes and is used unqualified here.
		/// </summary>
		private UserTypeValueNode _userType;
		
		/// <summary>
		/// Gets UserType as UserTypeValueNode
		/// </summary>
		public virtual UserTypeValueNode UserType 
		{
			get
			{
				return _userType;
			}
			protected set
			{
				_userType = value;
			}
		}
		#endregion

		#region UserMembershipState property

		/// <summary>
		/// Backing field for UserMembershipState; it has the same node type as _membershipState,
		/// but the two are separate nodes that are registered and checked independently.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode _userMembershipState;
		
		/// <summary>
		/// Gets UserMembershipState as Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode UserMembershipState 
		{
			get
			{
				return _userMembershipState;
			}
			protected set
			{
				_userMembershipState = value;
			}
		}
		#endregion

		#region UserMembershipDate property

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _userMembershipDate;
		
		/// <summary>
		/// Gets UserMembershipDate as DateTimeValueNode
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode UserMembershipDate 
		{
			get
			{
				return _userMembershipDate;
			}
			protected set
			{
				_userMembershipDate = value;
			}
		}
		#endregion

		#region MembershipId property

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _membershipId;
		
		/// <summary>
		/// Gets MembershipId as Int64ValueNode
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode MembershipId 
		{
			get
			{
				return _membershipId;
			}
			protected set
			{
				_membershipId = value;
			}
		}
		#endregion

		#region Email property

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _email;
		
		/// <summary>
		/// Gets Email as StringValueNode
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Email 
		{
			get
			{
				return _email;
			}
			protected set
			{
				_email = value;
			}
		}
		#endregion

		#region State property

		/// <summary>
		/// Backing field for State, a BaseStateValueNode that is distinct from the two membership
		/// state nodes.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
		
		/// <summary>
		/// Gets State as Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State 
		{
			get
			{
				return _state;
			}
			protected set
			{
				_state = value;
			}
		}
		#endregion

		#region MembershipState property

		/// <summary>
		/// Second MembershipStateValueNode; the constructor creates and registers it separately
		/// from UserMembershipState.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode _membershipState;
		
		/// <summary>
		/// Gets MembershipState as Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode MembershipState 
		{
			get
			{
				return _membershipState;
			}
			protected set
			{
				_membershipState = value;
			}
		}
		#endregion

        #endregion

        /// <summary>
		/// Gets a value indicating whether this entire sub tree is marked as dirty.
		/// </summary>
		/// <value>
		/// <c>true</c> if this sub tree is dirty; otherwise, <c>false</c>.
		/// </value>
		public override bool IsDirty
		{
			get
			{
				// The result starts from the base class's own dirty flag, so state tracked by
				// MVCModelBase counts even when no field node is dirty.
				bool result = base.IsDirty;

				// Each field is tested for null because the protected setters allow a subclass to
				// clear a node.
				if (_id != null)
				{
					// The || short-circuits, so once result is true the remaining nodes' IsDirty
					// getters are not evaluated; for example, if only _code is dirty, the checks
					// from _displayName onward add nothing and their getters are not called.
					result = result || _id.IsDirty;
				}
				
				if (_code != null)
				{
					result = result || _code.IsDirty;
				}
				
				if (_displayName != null)
				{
					result = result || _displayName.IsDirty;
				}
				
				if (_userName != null)
				{
					result = result || _userName.IsDirty;
				}
				
				if (_userType != null)
				{
					result = result || _userType.IsDirty;
				}
				
				if (_userMembershipState != null)
				{
					result = result || _userMembershipState.IsDirty;
				}
				
				if (_userMembershipDate != null)
				{
					result = result || _userMembershipDate.IsDirty;
				}
				
				if (_membershipId != null)
				{
					result = result || _membershipId.IsDirty;
				}
				
				if (_email != null)
				{
					result = result || _email.IsDirty;
				}
				
				if (_state != null)
				{
					result = result || _state.IsDirty;
				}
				
				if (_membershipState != null)
				{
					result = result || _membershipState.IsDirty;
				}
				
				// The result is true if the base or any non-null field reports dirty, and false
				// only when none of them do.
				return result;
				
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UserMarketplaceSearchQueryResultSetModelGenerated"/> class.
		/// </summary>
        public UserMarketplaceSearchQueryResultSetModelGenerated() 
		{

            // Each node is assigned through its virtual property and then passed to AddChildNode,
            // so every field is non-null and registered when construction finishes; an override of
            // one of these setters in a subclass runs here, before that subclass's constructor
            // body.
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Id); 
            this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code); 
            this.DisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DisplayName); 
            this.UserName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserName); 
            this.UserType = new UserTypeValueNode();
            this.AddChildNode(this.UserType); 
            // UserMembershipState and MembershipState receive two separate
            // MembershipStateValueNode instances, so changing one does not affect the other.
            this.UserMembershipState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode();
            this.AddChildNode(this.UserMembershipState); 
            this.UserMembershipDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.UserMembershipDate); 
            this.MembershipId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.MembershipId); 
            this.Email = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Email); 
            this.State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.State); 
            // MembershipState is the last child node registered, so the child registration order
            // follows the order of the statements above.
            this.MembershipState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode();
            this.AddChildNode(this.MembershipState); 
        	// The validator is assigned after all child nodes exist; its concrete type derives
        	// from the generated validator below and adds no members, so it accepts every model.
        	this.Validator = new UserMarketplaceSearchQueryResultSetModelValidator();
        }
    }

    /// <summary>
    /// Custom validator class for UserMarketplaceSearchQueryResultSet
    /// </summary>
    [Serializable]
    public abstract class UserMarketplaceSearchQueryResultSetModelValidatorGenerated : NodeValidator<UserMarketplaceSearchQueryResultSetModel>
    {
        /// <summary>
        /// The override does not read node and returns true on every path, so each model passes
        /// this validator regardless of its field values.
        /// </summary>
        protected override bool OnValidate(UserMarketplaceSearchQueryResultSetModel node)
        {
            // The result starts as true and nothing changes it before the return, so subclasses
            // must override OnValidate to add rules.
            bool result = true;


            return result;
        }
    }

	/// <summary>
	/// Encapsulates the data carried by UserMarketplaceSearchQueryResultSet value node
	/// </summary>
	[Serializable]
	public abstract class UserMarketplaceSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<UserMarketplaceSearchQueryResultSetModel> 
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="UserMarketplaceSearchQueryResultSetModelValueNode"/> class.
		/// </summary>
		public UserMarketplaceSearchQueryResultSetModelValueNodeGenerated() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UserMarketplaceSearchQueryResultSetModelValueNode"/> class.
		/// </summary>
        public UserMarketplaceSearchQueryResultSetModelValueNodeGenerated(UserMarketplaceSearchQueryResultSetModel value) : base(value)
		{
		}
	}

	/// <summary>
	/// Encapsulates the data carried by UserMarketplaceSearchQueryResultSet collection value node.
	/// </summary>
	[Serializable]
	public abstract class UserMarketplaceSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserMarketplaceSearchQueryResultSetModelValueNode, 
	                                                                                                                                   UserMarketplaceSearchQueryResultSetModel> 
	{
	}

    /// <summary>
    /// Represents a collection value node encapsulating a collection of UserMarketplaceSearchQueryResultSetModel value nodes.
    /// </summary>
	[Serializable]
    public abstract class UserMarketplaceSearchQueryResultSetModelCollectionGenerated : NodeBase<UserMarketplaceSearchQueryResultSetModel> 
	{
	}
} 

#pragma warning restore 0414
