/*
 * Provides the abstract bases for a row of a users-by-company query result: five child value nodes
 * for an Int64 id, user code, combined first/last name, user name and user type. The constructor
 * creates each node, registers it with AddChildNode and then attaches the concrete validator, and
 * IsDirty reports a change anywhere in the base or the five children. A validator base, a
 * value-node wrapper and two collection bases complete the set, and the classes in Users.Models
 * extend each of them unchanged.
 */
using System;
using System.Resources;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.CommonBusiness.Mvc.Models.UserFilteredProfiles;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Localization.Messaging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
	public abstract class UserGetUsersByCompanyQueryResultSetModelGenerated : MVCModelBase
	{
		private Int64ValueNode _userId;
		private StringValueNode _userCode;
		private StringValueNode _userFirstLastName;
		private StringValueNode _userName;
		/// <summary>
		/// UserTypeValueNode is the only non-primitive node here, so its value rules belong to that
		/// type.
		/// </summary>
		private UserTypeValueNode _userType;

		public virtual Int64ValueNode UserId
		{
			get
			{
				return _userId;
			}
			protected set
			{
				_userId = value;
			}
		}

		public virtual StringValueNode UserCode
		{
			get
			{
				return _userCode;
			}
			protected set
			{
				_userCode = value;
			}
		}

		public virtual StringValueNode UserFirstLastName
		{
			get
			{
				return _userFirstLastName;
			}
			protected set
			{
				_userFirstLastName = value;
			}
		}

		public virtual StringValueNode UserName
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

		public override bool IsDirty
		{
			get
			{
				// Short-circuits left to right. For a row where only UserName changed, the base,
				// _userId, _userCode and _userFirstLastName read as false, and then _userName ends
				// the scan with true.
				return base.IsDirty || _userId.IsDirty || _userCode.IsDirty || _userFirstLastName.IsDirty || _userName.IsDirty || _userType.IsDirty;
			}
		}

		public UserGetUsersByCompanyQueryResultSetModelGenerated() : base()
		{
			UserId = new Int64ValueNode();
			AddChildNode(UserId);
			UserCode = new StringValueNode();
			AddChildNode(UserCode);
			UserFirstLastName = new StringValueNode();
			AddChildNode(UserFirstLastName);
			UserName = new StringValueNode();
			AddChildNode(UserName);
			UserType = new UserTypeValueNode();
			AddChildNode(UserType);

			// Assigned after the five children, so construction leaves the node fully populated.
			// The concrete validator adds no rules of its own.
			Validator = new UserGetUsersByCompanyQueryResultSetModelValidator();
		}

	}

	[Serializable]
	public abstract class UserGetUsersByCompanyQueryResultSetModelValidatorGenerated : NodeValidator<UserGetUsersByCompanyQueryResultSetModel>
	{
		/// <summary>
		/// Returns true without reading node, so every row is valid at this level.
		/// </summary>
		protected override bool OnValidate(UserGetUsersByCompanyQueryResultSetModel node)
		{
			bool result = true;
			return result;
		}

	}

	[Serializable]
	public abstract class UserGetUsersByCompanyQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<UserGetUsersByCompanyQueryResultSetModel>
	{
		public UserGetUsersByCompanyQueryResultSetModelValueNodeGenerated() : base()
		{
		}

		public UserGetUsersByCompanyQueryResultSetModelValueNodeGenerated(UserGetUsersByCompanyQueryResultSetModel value) : base(value)
		{
		}
	}

	[Serializable]
	public abstract class UserGetUsersByCompanyQueryResultSetModelCollectionGenerated : NodeBase<UserGetUsersByCompanyQueryResultSetModel>
	{
	}

	[Serializable]
	public abstract class UserGetUsersByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserGetUsersByCompanyQueryResultSetModelValueNode, UserGetUsersByCompanyQueryResultSetModel>
	{
	}
}
