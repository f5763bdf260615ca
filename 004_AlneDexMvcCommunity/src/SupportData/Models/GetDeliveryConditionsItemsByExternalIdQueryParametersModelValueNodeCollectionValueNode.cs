using System;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// MVC empty value node collection model for GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNode
	/// </summary>
	[Serializable]
	public partial class GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNodeCollectionValueNode : Generated.GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNodeCollectionValueNodeGenerated
	{						
	}
}
