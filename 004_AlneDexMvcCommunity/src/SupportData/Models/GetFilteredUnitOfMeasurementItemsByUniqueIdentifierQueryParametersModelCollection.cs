using System;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel model collection
	/// </summary>
	[Serializable]
	public partial class GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelCollection : Generated.GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelCollectionGenerated
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelCollection()
			: base()
		{
			
		}
	}
}
