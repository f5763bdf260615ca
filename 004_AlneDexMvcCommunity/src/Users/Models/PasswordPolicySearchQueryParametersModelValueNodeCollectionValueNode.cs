/*
 * Constructible collection value node of search parameter model value nodes. The generated base
 * supplies the element and model types, and this class only calls its constructor.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[System.Serializable]
	public class PasswordPolicySearchQueryParametersModelValueNodeCollectionValueNode : PasswordPolicySearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public PasswordPolicySearchQueryParametersModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
}
