using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Contains generated DeliveryConditionItemModelValueNodeCollectionValueNode functionality.
	/// </summary>
	[Serializable]
	public abstract class DeliveryConditionItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DeliveryConditionItemModelValueNode, DeliveryConditionItemModel>
	{
	}
}
