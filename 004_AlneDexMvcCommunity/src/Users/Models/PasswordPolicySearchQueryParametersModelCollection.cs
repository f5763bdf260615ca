/*
 * Constructible collection of password policy search parameter models; it adds nothing to its
 * generated base, a NodeBase over that model.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[System.Serializable]
	public class PasswordPolicySearchQueryParametersModelCollection : PasswordPolicySearchQueryParametersModelCollectionGenerated
	{
		public PasswordPolicySearchQueryParametersModelCollection()
		{
		}
	}
}
