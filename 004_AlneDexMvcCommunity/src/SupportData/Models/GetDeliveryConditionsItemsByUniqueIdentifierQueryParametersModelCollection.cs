using System;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel model collection
	/// </summary>
	[Serializable]
	public partial class GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelCollection : Generated.GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelCollectionGenerated
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelCollection()
			: base()
		{
			
		}
	}
}
