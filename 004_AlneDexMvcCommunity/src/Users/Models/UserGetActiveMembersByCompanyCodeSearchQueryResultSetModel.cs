/*
 * Declares the concrete result-row types for the active-members search, each an empty subclass of
 * its abstract base in the Generated namespace. Creating a
 * UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel runs the base constructor, which sets
 * up the ten row nodes and assigns the validator from this file.
 */
using System;
using System.Resources;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel : UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelGenerated
	{

		public UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel() : base()
		{
		}

	}

	[Serializable]
	public class UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode : UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNodeGenerated
	{

		public UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode() : base()
		{
		}

		/// <summary>
		/// Wraps an existing result-row model, while the parameterless constructor leaves the value
		/// to the base default.
		/// </summary>
		public UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode(UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel value) : base(value)
		{
		}
	}

	[Serializable]
	public class UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelCollection : UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelCollectionGenerated
	{
	}

	[Serializable]
	public class UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNodeCollectionValueNode : UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}

	/// <summary>
	/// The base model constructor refers to this type, so renaming or removing it breaks that
	/// assignment. It adds no rules.
	/// </summary>
	[Serializable]
	public class UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValidator : UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValidatorGenerated
	{
	}
}
