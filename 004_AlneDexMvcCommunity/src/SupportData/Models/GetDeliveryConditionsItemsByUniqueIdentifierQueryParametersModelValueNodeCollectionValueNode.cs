using System;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// MVC empty value node collection model for GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNode
	/// </summary>
	[Serializable]
	public partial class GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : Generated.GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
	{						
	}
}
