using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;


namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Value node collection for GetUsersByVersionDateOrderParamDataContract enum.
	/// </summary>
	[Serializable]
	public class GetUsersByVersionDateOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetUsersByVersionDateOrderParamValueNode, GetUsersByVersionDateOrderParamDataContract?>
	{
	}
}
