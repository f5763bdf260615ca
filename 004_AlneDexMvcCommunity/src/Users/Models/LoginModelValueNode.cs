/*
 * Concrete value node that wraps a LoginModel. One constructor leaves the value to the base class,
 * and the other hands the given model to it; no logic is added here.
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
	public class LoginModelValueNode: LoginModelValueNodeGenerated
	{
		public LoginModelValueNode():base()
		{
		}		
		public LoginModelValueNode(LoginModel model):base(model)
		{
		}		
	}
	
}
