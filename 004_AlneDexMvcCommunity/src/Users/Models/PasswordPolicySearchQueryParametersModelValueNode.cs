/*
 * Wraps a password policy search parameters model as a value node. The parameterless constructor
 * starts empty, and the other passes the given model to the generated base, which adds nothing
 * either.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[System.Serializable]
	public class PasswordPolicySearchQueryParametersModelValueNode : PasswordPolicySearchQueryParametersModelValueNodeGenerated
	{
		public PasswordPolicySearchQueryParametersModelValueNode()
			: base()
		{
		}
		public PasswordPolicySearchQueryParametersModelValueNode(PasswordPolicySearchQueryParametersModel value)
			: base(value)
		{
		}
	}
}
