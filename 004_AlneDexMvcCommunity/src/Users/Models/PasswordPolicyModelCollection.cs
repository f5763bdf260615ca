/*
 * Constructible collection of password policy models whose behaviour comes wholly from its
 * generated base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[System.Serializable]
	public class PasswordPolicyModelCollection : PasswordPolicyModelCollectionGenerated
	{
		public PasswordPolicyModelCollection()
		{
		}
	}
}
