/*
 * Closes the abstract active password recovery types bases with concrete, serializable types and
 * adds nothing to them. The base model's constructor creates this validator, and the value node
 * and collection types let other models hold these results as child nodes.
 */
using System;

using Fenlalio.CommonLibrary.Common.Validations;
using Fenlalio.CommonLibrary.MvcBase.Masters.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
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
	/// Creating an instance builds its recovery type node and its validator through the base
	/// constructor.
	/// </summary>
	[Serializable]
	public class PasswordRecoveryActiveTypesQueryResultSetModel : PasswordRecoveryActiveTypesQueryResultSetModelGenerated
		{
		}		
	[Serializable]
	public class PasswordRecoveryActiveTypesQueryResultSetModelValueNode : PasswordRecoveryActiveTypesQueryResultSetModelValueNodeGenerated
		{
		 	public PasswordRecoveryActiveTypesQueryResultSetModelValueNode()
		 	{
		 	}
		
		 	/// <summary>
		 	/// Wraps an existing result in a node so it can sit inside another model tree.
		 	/// </summary>
		 	public PasswordRecoveryActiveTypesQueryResultSetModelValueNode(PasswordRecoveryActiveTypesQueryResultSetModel value)
				 : base(value)
		 	{
		 	}
		}
	[Serializable]
	public class PasswordRecoveryActiveTypesQueryResultSetModelCollection : PasswordRecoveryActiveTypesQueryResultSetModelCollectionGenerated
		{
		}
	[Serializable]
	public class PasswordRecoveryActiveTypesQueryResultSetModelValueNodeCollectionValueNode : PasswordRecoveryActiveTypesQueryResultSetModelValueNodeCollectionValueNodeGenerated
		{
		}
	/// <summary>
	/// No rules are added, so OnValidate from the base returns true for every instance.
	/// </summary>
	[Serializable]
	public class PasswordRecoveryActiveTypesQueryResultSetModelValidator : PasswordRecoveryActiveTypesQueryResultSetModelValidatorGenerated
		{
		}
}
