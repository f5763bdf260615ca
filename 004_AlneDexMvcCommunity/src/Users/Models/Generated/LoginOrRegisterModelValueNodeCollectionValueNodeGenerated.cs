/*
 * Abstract, empty base for a collection of LoginOrRegisterModelValueNode items that wrap
 * LoginOrRegisterModel values.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
	public abstract class LoginOrRegisterModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<LoginOrRegisterModelValueNode, LoginOrRegisterModel>
	{
	}
}
