using System;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// MVC empty value node model for GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel
	/// </summary>
	[Serializable]
	public partial class GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode : Generated.GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated
	{
						
		/// <summary>
		/// Constructor
		/// </summary>
		public GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode()
			: base()
		{
			
		}
							
		/// <summary>
		/// Constructor
		/// </summary>
		public GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode(GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel value)
			: base(value)
		{
					
		}
	}
}
