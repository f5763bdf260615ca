/*
 * Holds the abstract bases for the result of a user-id existence query: a model node that carries
 * a single Int64 child node named Id, along with its validator base, value-node wrapper and two
 * collection bases.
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
	public abstract class UserIDExistsQueryResultSetModelGenerated : MVCModelBase
	{
		private Int64ValueNode _id;

		public virtual Int64ValueNode Id
		{
			get
			{
				return _id;
			}
			protected set
			{
				_id = value;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// With only one child, the flag is simply the base state or Id's own state.
				return base.IsDirty || _id.IsDirty;
			}
		}

		public UserIDExistsQueryResultSetModelGenerated() : base()
		{
			// Id must be created and registered here before IsDirty is read, because the getter
			// reads _id.IsDirty directly.
			Id = new Int64ValueNode();
			AddChildNode(Id);

			Validator = new UserIDExistsQueryResultSetModelValidator();
		}

	}

	[Serializable]
	public abstract class UserIDExistsQueryResultSetModelValidatorGenerated : NodeValidator<UserIDExistsQueryResultSetModel>
	{
		/// <summary>
		/// Returns true unconditionally, so the single Id value is never rejected here.
		/// </summary>
		protected override bool OnValidate(UserIDExistsQueryResultSetModel node)
		{
			bool result = true;
			return result;
		}

	}

	[Serializable]
	public abstract class UserIDExistsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<UserIDExistsQueryResultSetModel>
	{
		public UserIDExistsQueryResultSetModelValueNodeGenerated() : base()
		{
		}

		public UserIDExistsQueryResultSetModelValueNodeGenerated(UserIDExistsQueryResultSetModel value) : base(value)
		{
		}
	}

	[Serializable]
	public abstract class UserIDExistsQueryResultSetModelCollectionGenerated : NodeBase<UserIDExistsQueryResultSetModel>
	{
	}

	[Serializable]
	public abstract class UserIDExistsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserIDExistsQueryResultSetModelValueNode, UserIDExistsQueryResultSetModel>
	{
	}
}
