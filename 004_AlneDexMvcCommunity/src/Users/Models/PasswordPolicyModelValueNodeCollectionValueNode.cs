/*
 * Constructible form of the generated collection value node for password policy models; it adds
 * nothing and only calls the base constructor.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[System.Serializable]
	public class PasswordPolicyModelValueNodeCollectionValueNode : PasswordPolicyModelValueNodeCollectionValueNodeGenerated
	{
		public PasswordPolicyModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
}
