/*
 * Concrete login-or-register model: both constructor arguments may be null and pass unchanged to
 * LoginOrRegisterModelGenerated, which creates the four string nodes and the validator.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class LoginOrRegisterModel: LoginOrRegisterModelGenerated
	{
		public LoginOrRegisterModel(LoginOrRegisterInitActionEnum? initAction,
			LoginOrRegisterPerspectiveEnum? initPerspective)
			:base(initAction,
				initPerspective)
		{
		}		
	}
}
