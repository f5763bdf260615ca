using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents the GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetGenerated value node collection object.
	/// </summary>
	[Serializable]
	public abstract class GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNode, GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModel>
	{
	}
}
