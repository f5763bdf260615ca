using System;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// MVC empty value node collection model for GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode
	/// </summary>
	[Serializable]
	public partial class GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : Generated.GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
	{						
	}
}
