/*
 * Concrete value node that wraps a LoginOrRegisterModel. The parameterless constructor leaves the
 * value to the base class, and the other passes the given model straight through.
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
	public class LoginOrRegisterModelValueNode: LoginOrRegisterModelValueNodeGenerated
	{
		public LoginOrRegisterModelValueNode():base()
		{
		}		
		public LoginOrRegisterModelValueNode(LoginOrRegisterModel model):base(model)
		{
		}		
	}
	
}
