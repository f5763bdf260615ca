using System;

//General 
using AlneDex.Mvc.Community.SupportData.Models;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// MVC empty value node collection model for GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNode
	/// </summary>
	[Serializable]
	public partial class GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNodeCollectionValueNode : Generated.GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{						
	}
}
