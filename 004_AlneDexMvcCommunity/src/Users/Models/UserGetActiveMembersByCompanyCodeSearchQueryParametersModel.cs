/*
 * Declares the concrete, instantiable types for the active-members search parameters, each
 * deriving from its abstract base in the Generated namespace and adding no members. The model
 * constructor only chains to the base, which builds and registers the six parameter nodes and
 * attaches the validator declared at the end of this file.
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
	public class UserGetActiveMembersByCompanyCodeSearchQueryParametersModel : UserGetActiveMembersByCompanyCodeSearchQueryParametersModelGenerated
	{

		public UserGetActiveMembersByCompanyCodeSearchQueryParametersModel() : base()
		{
		}

	}

	[Serializable]
	public class UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNode : UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNodeGenerated
	{

		public UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNode() : base()
		{
		}

		/// <summary>
		/// Forwards the parameters model to the base, so it becomes the wrapped value of this node.
		/// </summary>
		public UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNode(UserGetActiveMembersByCompanyCodeSearchQueryParametersModel value) : base(value)
		{
		}
	}

	[Serializable]
	public class UserGetActiveMembersByCompanyCodeSearchQueryParametersModelCollection : UserGetActiveMembersByCompanyCodeSearchQueryParametersModelCollectionGenerated
	{
	}

	[Serializable]
	public class UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNodeCollectionValueNode : UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}

	/// <summary>
	/// The base model constructor instantiates this class, and it inherits an OnValidate that
	/// always passes.
	/// </summary>
	[Serializable]
	public class UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValidator : UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValidatorGenerated
	{
	}
}
