using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validators;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// <p>Code generated model base class of "GetResponsableUserInfoByCompanyCodeQueryResultSetModel".</p>
	/// <p>This class (GetResponsableUserInfoByCompanyCodeQueryResultSetModelGenerated) is auto-generated and should not be changed. Any code added here will be lost in the next auto-code generate.
	/// <br/>In order to add additional code, use the derived class "GetResponsableUserInfoByCompanyCodeQueryResultSetModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetResponsableUserInfoByCompanyCodeQueryResultSetModelGenerated : MVCModelBase
	{
		#region Fields

		/// <summary>
		/// All four nodes are created in the constructor and never set to null here, so IsDirty can
		/// read them without null checks as long as a subclass that replaces one through the
		/// protected setter supplies a node.
		/// </summary>
		private StringValueNode _userDisplayName;
		private Int64ValueNode _userId;
		private StringValueNode _userCode;
		private StringValueNode _userEmailAddress;

		#endregion

		#region Properties

		/// <summary>
		/// <p>The UserDisplayName node.</p>
		/// </summary>
            public virtual StringValueNode UserDisplayName
		{
			// A subclass override of this virtual property is read by the constructor below, since
			// it assigns and adds nodes through the properties rather than the field.
			get { return _userDisplayName; }
			protected set
			{
				_userDisplayName = value;
			}
		}
		
		/// <summary>
		/// <p>The UserId node.</p>
		/// </summary>
            public virtual Int64ValueNode UserId
		{
			get { return _userId; }
			protected set
			{
				_userId = value;
			}
		}
		
		/// <summary>
		/// <p>The UserCode node.</p>
		/// </summary>
            public virtual StringValueNode UserCode
		{
			get { return _userCode; }
			protected set
			{
				_userCode = value;
			}
		}
		
		/// <summary>
		/// <p>The UserEmailAddress node.</p>
		/// </summary>
            public virtual StringValueNode UserEmailAddress
		{
			get { return _userEmailAddress; }
			protected set
			{
				_userEmailAddress = value;
			}
		}

		/// <summary>
		/// <p>Get IsDirty flag for this instance.</p>
		/// </summary>
		public override bool IsDirty
		{
			// The model counts as changed if the base state or any one child node is dirty; a new
			// child node must be added to this chain as well, or edits to it go unnoticed.
			get { return base.IsDirty ||
				 _userDisplayName.IsDirty ||
 				 _userId.IsDirty ||
 				 _userCode.IsDirty ||
 				 _userEmailAddress.IsDirty;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// <p>Constructor that preallocates all available child nodes.</p>
		/// </summary>
		public GetResponsableUserInfoByCompanyCodeQueryResultSetModelGenerated()
		{
			// Each node is assigned before AddChildNode so the tree holds the same instance the
			// property returns; adding a different instance would let tree-wide operations miss
			// the one callers edit.
			UserDisplayName = new StringValueNode();
			this.AddChildNode(UserDisplayName);
			UserId = new Int64ValueNode();
			this.AddChildNode(UserId);
			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
			UserEmailAddress = new StringValueNode();
			this.AddChildNode(UserEmailAddress);
			// The validator is attached last, after every child node exists, so validation can
			// reach any field.
			Validator = new GetResponsableUserInfoByCompanyCodeQueryResultSetModelValidator();
		}

		#endregion
	}

	/// <summary>
	/// <p>Validator class for model "GetResponsableUserInfoByCompanyCodeQueryResultSetModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetResponsableUserInfoByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetResponsableUserInfoByCompanyCodeQueryResultSetModel>
	{
		/// <summary>
		/// <p>Validates the node.</p>
		/// </summary>
		protected override bool OnValidate(GetResponsableUserInfoByCompanyCodeQueryResultSetModel node)
		{
			// No rules are generated for this result set, so validation always succeeds; checks
			// belong in the derived validator's override.
			bool isValid = true;

			return isValid;
		}
	}

	/// <summary>
	/// <p>Code Model Value Node Class for "GetResponsableUserInfoByCompanyCodeQueryResultSetModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetResponsableUserInfoByCompanyCodeQueryResultSetModel>
	{
		#region Constructors

		/// <summary>
		/// <p>Default constructor.</p>
		/// </summary>
		public GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNodeGenerated() { }

		/// <summary>
		/// <p>Constructor that accepts an object.</p>
		/// </summary>
		public GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNodeGenerated(GetResponsableUserInfoByCompanyCodeQueryResultSetModel value) : base(value) {}

		#endregion
	}

    /// <summary>
    /// <p>Collection class for containing zero or more instances of "GetResponsableUserInfoByCompanyCodeQueryResultSetModel".</p>
    /// </summary>
    [Serializable]
    public abstract class GetResponsableUserInfoByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<GetResponsableUserInfoByCompanyCodeQueryResultSetModel>
    {
        #region Constructors

        /// <summary>
        /// <p>Default constructor.</p>
        /// </summary>
        protected GetResponsableUserInfoByCompanyCodeQueryResultSetModelCollectionGenerated()
        {
        }

        #endregion
    }

	/// <summary>
	/// <p>Code Model Value Node Collection Class for "GetResponsableUserInfoByCompanyCodeQueryResultSetModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNode, GetResponsableUserInfoByCompanyCodeQueryResultSetModel>
	{
		#region Constructors

		/// <summary>
		/// <p>Default constructor.</p>
		/// </summary>
		protected GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{
		}

		#endregion
	}
}
