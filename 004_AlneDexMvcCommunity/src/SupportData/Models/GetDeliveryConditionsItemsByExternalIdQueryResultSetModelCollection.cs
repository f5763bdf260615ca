using System;

//General 
using AlneDex.Mvc.Community.SupportData.Models;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// GetDeliveryConditionsItemsByExternalIdQueryResultSetModel model collection
	/// </summary>
	[Serializable]
	public partial class GetDeliveryConditionsItemsByExternalIdQueryResultSetModelCollection : Generated.GetDeliveryConditionsItemsByExternalIdQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByExternalIdQueryResultSetModelCollection()
			: base()
		{
			
		}
	}
}
