using System;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// MVC empty value node model for GetDeliveryConditionsItemsByExternalIdQueryParametersModel
	/// </summary>
	[Serializable]
	public partial class GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNode : Generated.GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNodeGenerated
	{
						
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNode()
			: base()
		{
			
		}
							
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNode(GetDeliveryConditionsItemsByExternalIdQueryParametersModel value)
			: base(value)
		{
					
		}
	}
}
