/*
 * Defines the abstract bases for one row of the active-members search result: a model node with
 * ten child value nodes covering an Int64 identifier, a user code, a title, display name, job
 * title, e-mail, three phone-style numbers and a default profile name. Construction creates and
 * registers every child and then attaches the concrete validator, and IsDirty folds all ten
 * children into one flag. The same file holds the validator base, a single-model value-node
 * wrapper, a collection node and a value-node collection, which the Users.Models classes extend
 * without adding members.
 */
using System;
using System.Resources;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// All ten fields are filled only in the constructor and are exposed through virtual
		/// properties with protected setters, so a subclass may override a getter or replace a
		/// node.
		/// </summary>
		private Int64ValueNode _userComId;
		private StringValueNode _userCode;
		/// <summary>
		/// Typed as TitlesValueNode rather than StringValueNode, so its value handling comes from
		/// that type.
		/// </summary>
		private TitlesValueNode _title;
		private StringValueNode _displayName;
		private StringValueNode _jobTitle;
		private StringValueNode _emailAddress;
		private StringValueNode _phoneNumber;
		private StringValueNode _mobilePhoneNumber;
		private StringValueNode _faxNumber;
		private StringValueNode _defaultApplicationUserProfileName;

		public virtual Int64ValueNode UserComId
		{
			get
			{
				return _userComId;
			}
			protected set
			{
				_userComId = value;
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

		public virtual TitlesValueNode Title
		{
			get
			{
				return _title;
			}
			protected set
			{
				_title = value;
			}
		}

		public virtual StringValueNode DisplayName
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

		public virtual StringValueNode JobTitle
		{
			get
			{
				return _jobTitle;
			}
			protected set
			{
				_jobTitle = value;
			}
		}

		public virtual StringValueNode EmailAddress
		{
			get
			{
				return _emailAddress;
			}
			protected set
			{
				_emailAddress = value;
			}
		}

		public virtual StringValueNode PhoneNumber
		{
			get
			{
				return _phoneNumber;
			}
			protected set
			{
				_phoneNumber = value;
			}
		}

		public virtual StringValueNode MobilePhoneNumber
		{
			get
			{
				return _mobilePhoneNumber;
			}
			protected set
			{
				_mobilePhoneNumber = value;
			}
		}

		public virtual StringValueNode FaxNumber
		{
			get
			{
				return _faxNumber;
			}
			protected set
			{
				_faxNumber = value;
			}
		}

		public virtual StringValueNode DefaultApplicationUserProfileName
		{
			get
			{
				return _defaultApplicationUserProfileName;
			}
			protected set
			{
				_defaultApplicationUserProfileName = value;
			}
		}

		/// <summary>
		/// True if the base or any of the ten children is dirty, and evaluation stops at the first
		/// true; with only Title changed, the scan reads _userComId, _userCode and _title and then
		/// returns.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || _userComId.IsDirty || _userCode.IsDirty || _title.IsDirty || _displayName.IsDirty || _jobTitle.IsDirty || _emailAddress.IsDirty || _phoneNumber.IsDirty || _mobilePhoneNumber.IsDirty || _faxNumber.IsDirty || _defaultApplicationUserProfileName.IsDirty;
			}
		}

		public UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelGenerated() : base()
		{
			// Creating and registering in pairs keeps the child order equal to the field order.
			// IsDirty reads the fields directly and relies on every one being set here.
			UserComId = new Int64ValueNode();
			AddChildNode(UserComId);
			UserCode = new StringValueNode();
			AddChildNode(UserCode);
			Title = new TitlesValueNode();
			AddChildNode(Title);
			DisplayName = new StringValueNode();
			AddChildNode(DisplayName);
			JobTitle = new StringValueNode();
			AddChildNode(JobTitle);
			EmailAddress = new StringValueNode();
			AddChildNode(EmailAddress);
			PhoneNumber = new StringValueNode();
			AddChildNode(PhoneNumber);
			MobilePhoneNumber = new StringValueNode();
			AddChildNode(MobilePhoneNumber);
			FaxNumber = new StringValueNode();
			AddChildNode(FaxNumber);
			DefaultApplicationUserProfileName = new StringValueNode();
			AddChildNode(DefaultApplicationUserProfileName);

			// Assigned once the ten children exist. The validator is the concrete Users.Models
			// subclass, which adds nothing to the base check.
			Validator = new UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValidator();
		}

	}

	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValidatorGenerated : NodeValidator<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel>
	{
		/// <summary>
		/// Always returns true and never inspects node, so a result row passes validation at this
		/// level whatever its values.
		/// </summary>
		protected override bool OnValidate(UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel node)
		{
			bool result = true;
			return result;
		}

	}

	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel>
	{
		public UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNodeGenerated() : base()
		{
		}

		/// <summary>
		/// Passes the row model to the base, so this node wraps it as its value.
		/// </summary>
		public UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNodeGenerated(UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel value) : base(value)
		{
		}
	}

	/// <summary>
	/// These two bases have empty bodies and only fix the generic arguments of NodeBase and
	/// MVCModelValueNodeCollectionBase for the result-row model.
	/// </summary>
	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelCollectionGenerated : NodeBase<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel>
	{
	}

	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode, UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel>
	{
	}
}
