using AlneDex.CommonBusiness.Services.Contracts.Events;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// <copydoc cref="UserTaskTypeDataContract"/>
	/// </summary>
	[Serializable]
	public class UserTaskTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<UserTaskTypeValueNode, UserTaskTypeDataContract?>
	{
	}
}
