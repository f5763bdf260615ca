/*
 * Concrete collection value node of LoginOrRegisterModelValueNode items; it adds only a public
 * parameterless constructor, and everything else comes from MVCModelValueNodeCollectionBase.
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
	public class LoginOrRegisterModelValueNodeCollectionValueNode: LoginOrRegisterModelValueNodeCollectionValueNodeGenerated
	{
		public LoginOrRegisterModelValueNodeCollectionValueNode():base()
		{
		}		
	}
}
