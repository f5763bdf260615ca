/*
 * Declares the concrete types for the user-id existence result as member-less subclasses of the
 * bases in the Generated namespace. Constructing the model chains to the base, which creates the
 * single Id node and assigns the validator declared below.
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
	public class UserIDExistsQueryResultSetModel : UserIDExistsQueryResultSetModelGenerated
	{

		public UserIDExistsQueryResultSetModel() : base()
		{
		}

	}

	[Serializable]
	public class UserIDExistsQueryResultSetModelValueNode : UserIDExistsQueryResultSetModelValueNodeGenerated
	{

		public UserIDExistsQueryResultSetModelValueNode() : base()
		{
		}

		/// <summary>
		/// Wraps the given existence-result model as this node's value.
		/// </summary>
		public UserIDExistsQueryResultSetModelValueNode(UserIDExistsQueryResultSetModel value) : base(value)
		{
		}
	}

	[Serializable]
	public class UserIDExistsQueryResultSetModelCollection : UserIDExistsQueryResultSetModelCollectionGenerated
	{
	}

	[Serializable]
	public class UserIDExistsQueryResultSetModelValueNodeCollectionValueNode : UserIDExistsQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}

	/// <summary>
	/// The base model constructor instantiates this class, and it inherits the always-passing
	/// OnValidate unchanged.
	/// </summary>
	[Serializable]
	public class UserIDExistsQueryResultSetModelValidator : UserIDExistsQueryResultSetModelValidatorGenerated
	{
	}
}
