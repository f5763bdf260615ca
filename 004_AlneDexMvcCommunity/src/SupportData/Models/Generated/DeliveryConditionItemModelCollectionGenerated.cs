using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Contains generated DeliveryConditionItemModelCollection functionality.
	/// </summary>
	[Serializable]
	public abstract class DeliveryConditionItemModelCollectionGenerated : NodeBase<DeliveryConditionItemModel>
	{
	}
}
