/*
 * Collection of search order value nodes, each holding a nullable
 * PasswordPolicySearchOrderParamDataContract. All behaviour comes from the primitive value node
 * collection base, and the constructor adds nothing.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
	[System.Serializable]
	public class PasswordPolicySearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<PasswordPolicySearchOrderParamValueNode, PasswordPolicySearchOrderParamDataContract?>
	{
		public PasswordPolicySearchOrderParamValueNodeCollection()
		{
		}
	}
}
