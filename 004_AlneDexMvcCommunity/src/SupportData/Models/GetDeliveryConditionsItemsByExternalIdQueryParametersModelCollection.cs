using System;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// GetDeliveryConditionsItemsByExternalIdQueryParametersModel model collection
	/// </summary>
	[Serializable]
	public partial class GetDeliveryConditionsItemsByExternalIdQueryParametersModelCollection : Generated.GetDeliveryConditionsItemsByExternalIdQueryParametersModelCollectionGenerated
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByExternalIdQueryParametersModelCollection()
			: base()
		{
			
		}
	}
}
