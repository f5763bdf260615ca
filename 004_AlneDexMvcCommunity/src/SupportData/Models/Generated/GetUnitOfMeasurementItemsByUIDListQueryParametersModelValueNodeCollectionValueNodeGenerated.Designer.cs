using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents the GetUnitOfMeasurementItemsByUIDListQueryParametersGenerated value node collection object.
	/// </summary>
	[Serializable]
	public abstract class GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNode, GetUnitOfMeasurementItemsByUIDListQueryParametersModel>
	{
	}
}
