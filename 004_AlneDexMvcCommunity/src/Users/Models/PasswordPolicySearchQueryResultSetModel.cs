/*
 * Closes the abstract password policy search row bases from the Generated namespace with concrete,
 * serializable types and adds no members. The model and its validator are used by the base
 * constructor, and the node and collection types are the ones other models use to hold these rows.
 */
using System;

using Fenlalio.CommonLibrary.Common.Validations;
using Fenlalio.CommonLibrary.MvcBase.Masters.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ExtensionMethods;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.Services.Contracts.ActionLog;
using Fenlalio.CommonLibrary.Services.Contracts.Customization.WebApp;
using Fenlalio.CommonLibrary.Services.Contracts.Notification;
using Fenlalio.CommonLibrary.Common.Models;

using AlneDex.Mvc.Community.Users.Models.Generated;


namespace AlneDex.Mvc.Community.Users.Models
{		
	/// <summary>
	/// The generated base constructor builds all child nodes and the validator, so new instances
	/// are ready to use.
	/// </summary>
	[Serializable]
	public class PasswordPolicySearchQueryResultSetModel : PasswordPolicySearchQueryResultSetModelGenerated
		{
		}		
	[Serializable]
	public class PasswordPolicySearchQueryResultSetModelValueNode : PasswordPolicySearchQueryResultSetModelValueNodeGenerated
		{
		 	/// <summary>
		 	/// The parameterless form gives an empty wrapper and the other wraps an existing row.
		 	/// </summary>
		 	public PasswordPolicySearchQueryResultSetModelValueNode()
		 	{
		 	}
		
		 	public PasswordPolicySearchQueryResultSetModelValueNode(PasswordPolicySearchQueryResultSetModel value)
				 : base(value)
		 	{
		 	}
		}
	[Serializable]
	public class PasswordPolicySearchQueryResultSetModelCollection : PasswordPolicySearchQueryResultSetModelCollectionGenerated
		{
		}
	[Serializable]
	public class PasswordPolicySearchQueryResultSetModelValueNodeCollectionValueNode : PasswordPolicySearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
		{
		}
	/// <summary>
	/// The base model's constructor creates this validator, and it passes every row.
	/// </summary>
	[Serializable]
	public class PasswordPolicySearchQueryResultSetModelValidator : PasswordPolicySearchQueryResultSetModelValidatorGenerated
		{
		}
}
