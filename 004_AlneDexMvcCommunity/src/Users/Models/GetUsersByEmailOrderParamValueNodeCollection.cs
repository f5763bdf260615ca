using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;


namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Value node collection for GetUsersByEmailOrderParamDataContract enum.
	/// </summary>
	[Serializable]
	public class GetUsersByEmailOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetUsersByEmailOrderParamValueNode, GetUsersByEmailOrderParamDataContract?>
	{
	}
}
