/*
 * Supplies the concrete users-by-company result types as empty subclasses of the bases in the
 * Generated namespace, so all node setup, dirty tracking and validation behaviour is inherited.
 * The validator here is the one the base model constructor assigns, and it keeps the base
 * OnValidate, which always returns true.
 */
using System;
using System.Resources;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Localization.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.CommonBusiness.Mvc.Models.UserFilteredProfiles;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Localization.Messaging;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class UserGetUsersByCompanyQueryResultSetModel : UserGetUsersByCompanyQueryResultSetModelGenerated
	{

		public UserGetUsersByCompanyQueryResultSetModel() : base()
		{
		}

	}

	[Serializable]
	public class UserGetUsersByCompanyQueryResultSetModelValueNode : UserGetUsersByCompanyQueryResultSetModelValueNodeGenerated
	{

		public UserGetUsersByCompanyQueryResultSetModelValueNode() : base()
		{
		}

		/// <summary>
		/// Passes the row model to the base value node to wrap.
		/// </summary>
		public UserGetUsersByCompanyQueryResultSetModelValueNode(UserGetUsersByCompanyQueryResultSetModel value) : base(value)
		{
		}
	}

	/// <summary>
	/// Carries no members and only makes the abstract collection base instantiable.
	/// </summary>
	[Serializable]
	public class UserGetUsersByCompanyQueryResultSetModelCollection : UserGetUsersByCompanyQueryResultSetModelCollectionGenerated
	{
	}

	[Serializable]
	public class UserGetUsersByCompanyQueryResultSetModelValueNodeCollectionValueNode : UserGetUsersByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}

	[Serializable]
	public class UserGetUsersByCompanyQueryResultSetModelValidator : UserGetUsersByCompanyQueryResultSetModelValidatorGenerated
	{
	}
}
