/*
 * Abstract, empty base for a collection of LoginModelValueNode items that wrap LoginModel values.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
	public abstract class LoginModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<LoginModelValueNode, LoginModel>
	{
	}
}
