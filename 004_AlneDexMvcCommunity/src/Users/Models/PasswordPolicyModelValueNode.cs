/*
 * Wraps a PasswordPolicyModel as a value node, with one constructor starting empty and one holding
 * the given model, both deferring to the generated base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[System.Serializable]
	public class PasswordPolicyModelValueNode : PasswordPolicyModelValueNodeGenerated
	{
		public PasswordPolicyModelValueNode()
			: base()
		{
		}
		public PasswordPolicyModelValueNode(PasswordPolicyModel value)
			: base(value)
		{
		}
	}
}
