/*
 * Closes the password security settings edit bases with concrete, serializable types. Only the
 * model adds a member, a constructor that passes the optional init action and perspective through.
 * The other types wrap the edit model as a node, collect it, or validate it with the base's
 * accept-all OnValidate.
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
	[Serializable]
	public class PasswordSecuritySettingsEditModel : PasswordSecuritySettingsEditModelGenerated
		{
			/// <summary>
			/// Either argument may be null; the properties then report View and Default when read.
			/// </summary>
			public PasswordSecuritySettingsEditModel(PasswordSecuritySettingsEditInitActionEnum? initAction, PasswordSecuritySettingsEditPerspectiveEnum? initPerspective)
				: base(initAction, initPerspective)
			{
			}
		}		
	[Serializable]
	public class PasswordSecuritySettingsEditModelValueNode : PasswordSecuritySettingsEditModelValueNodeGenerated
		{
		 	public PasswordSecuritySettingsEditModelValueNode()
		 	{
		 	}
		
		 	/// <summary>
		 	/// Lets an existing edit model be held as a single child node of another model.
		 	/// </summary>
		 	public PasswordSecuritySettingsEditModelValueNode(PasswordSecuritySettingsEditModel value)
				 : base(value)
		 	{
		 	}
		}
	[Serializable]
	public class PasswordSecuritySettingsEditModelCollection : PasswordSecuritySettingsEditModelCollectionGenerated
		{
		}
	[Serializable]
	public class PasswordSecuritySettingsEditModelValueNodeCollectionValueNode : PasswordSecuritySettingsEditModelValueNodeCollectionValueNodeGenerated
		{
		}
	/// <summary>
	/// No rules are added, so validation through it always returns true.
	/// </summary>
	[Serializable]
	public class PasswordSecuritySettingsEditModelValidator : PasswordSecuritySettingsEditModelValidatorGenerated
		{
		}
}
