using System;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// MVC empty value node model for GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel
	/// </summary>
	[Serializable]
	public partial class GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNode : Generated.GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated
	{
						
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNode()
			: base()
		{
			
		}
							
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNode(GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel value)
			: base(value)
		{
					
		}
	}
}
