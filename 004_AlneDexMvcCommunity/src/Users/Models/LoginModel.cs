/*
 * Concrete login model: the constructor forwards the optional init action and perspective to
 * LoginModelGenerated, which builds the child nodes and applies the Index and Default fallbacks.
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
	public class LoginModel: LoginModelGenerated
	{
		public LoginModel(LoginInitActionEnum? initAction,
			LoginPerspectiveEnum? initPerspective)
			:base(initAction,
				initPerspective)
		{
		}		
	}
}
