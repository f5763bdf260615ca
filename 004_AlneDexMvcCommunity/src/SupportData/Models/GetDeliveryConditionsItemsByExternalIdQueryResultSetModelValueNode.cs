using System;

//General 
using AlneDex.Mvc.Community.SupportData.Models;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// MVC empty value node model for GetDeliveryConditionsItemsByExternalIdQueryResultSetModel
	/// </summary>
	[Serializable]
	public partial class GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNode : Generated.GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNodeGenerated
	{
						
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNode()
			: base()
		{
			
		}
							
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNode(GetDeliveryConditionsItemsByExternalIdQueryResultSetModel value)
			: base(value)
		{
					
		}
	}
}
