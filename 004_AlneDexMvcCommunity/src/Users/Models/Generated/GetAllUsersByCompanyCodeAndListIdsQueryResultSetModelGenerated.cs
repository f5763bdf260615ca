using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Bindable MVC model <c>AlneDex.Mvc.Community.Users.Models.GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel</c>, 
	///which is the generic part of a Result Data Set, in which each Value is supplied in a Strongly Typed ValueNode, and provides generated bindable properties for each ChildNode/Property.<para/>
	/// Do not change.  All writes will be over-written.  Inherit yourself from <c>AlneDex.Mvc.Community.Users.Models.GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel</c>.
	/// </summary>
	[Serializable]
	public abstract class GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelGenerated : MVCModelBase 
	{
		/// <summary>
		/// Backing fields for the six result columns. UserType uses UserTypeValueNode rather than a
		/// plain string or integer node.
		/// </summary>
		private Int64ValueNode _userId;
		private StringValueNode _code;
		private StringValueNode _displayName;
		private StringValueNode _userName;
		private UserTypeValueNode _userType;
		private StringValueNode _emailAddress;
		
		public virtual Int64ValueNode UserId { 
		    get { return this._userId; }
		    protected set {this._userId = value;}
		}
		public virtual StringValueNode Code { 
		    get { return this._code; }
		    protected set {this._code = value;}
		}
		public virtual StringValueNode DisplayName { 
		    get { return this._displayName; }
		    protected set {this._displayName = value;}
		}
		public virtual StringValueNode UserName { 
		    get { return this._userName; }
		    protected set {this._userName = value;}
		}
		/// <summary>
		/// UserType is typed by UserTypeValueNode, so binding goes through that node type and not
		/// through a raw string.
		/// </summary>
		public virtual UserTypeValueNode UserType { 
		    get { return this._userType; }
		    protected set {this._userType = value;}
		}
		public virtual StringValueNode EmailAddress { 
		    get { return this._emailAddress; }
		    protected set {this._emailAddress = value;}
		}
		/// <summary>
		/// Any one of the six columns being dirty makes the whole row dirty. Adding a column
		/// requires adding it here too, or its edits would go unnoticed.
		/// </summary>
		public override bool IsDirty {get{return base.IsDirty||_userId.IsDirty||_code.IsDirty||_displayName.IsDirty||_userName.IsDirty||_userType.IsDirty||_emailAddress.IsDirty;}}
		
		public GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelGenerated()
		{ 
			// Nodes are created and registered in column order. Each is paired with AddChildNode
			// so that the tree and the IsDirty check cover the same six nodes.
			UserId = new Int64ValueNode();
			this.AddChildNode(UserId);
			Code = new StringValueNode();
			this.AddChildNode(Code);
			DisplayName = new StringValueNode();
			this.AddChildNode(DisplayName);
			UserName = new StringValueNode();
			this.AddChildNode(UserName);
			UserType = new UserTypeValueNode();
			this.AddChildNode(UserType);
			EmailAddress = new StringValueNode();
			this.AddChildNode(EmailAddress);
			// The validator is attached only after every child node is registered.
			Validator = new GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValidator();
		}
	}

	/// <summary>
	/// Implements the node validation interface for <c>AlneDex.Mvc.Community.Users.Models.GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel</c>
	/// </summary>
	[Serializable]
	public abstract class GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValidatorGenerated : NodeValidator<GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel> 
	{
		/// <summary>
		/// Always true, so Code, EmailAddress and the rest are not checked here.
		/// </summary>
		protected override bool OnValidate(GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel node) 
		{
			bool result = true;
			return result;
		}
	}

	/// <summary>
	/// Generically-typed implementation class for MVC ValueNode <c>AlneDex.Mvc.Community.Users.Models.GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNode</c>
	/// </summary>
	[Serializable]
	public abstract class GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel>
	{
		/// <summary>
		/// Starts with no wrapped row. The base class supplies the empty state.
		/// </summary>
		public GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNodeGenerated() : base() { }
		public GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNodeGenerated(GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel value) : base(value) { }
	}

	/// <summary>
	/// Typed bindable abstract generic code Collection class.
	/// </summary>
	[Serializable]
	public abstract class GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelCollectionGenerated : NodeBase<GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel>
	{
	}

	/// <summary>
	/// Typed bindable abstract generic code Collection Value Node class.
	/// </summary>
	[Serializable]
	public abstract class GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNode, GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel>
	{
	}

}
