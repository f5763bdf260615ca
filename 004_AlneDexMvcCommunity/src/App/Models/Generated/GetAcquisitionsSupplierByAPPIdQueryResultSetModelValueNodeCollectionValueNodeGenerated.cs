/*
 * Defines an abstract collection of row value nodes, generic over the row value node type and the
 * row model. Its protected constructor only calls the base, and the concrete collection derives
 * from it.
 */
namespace AlneDex.Mvc.Community.App.Models.Generated
{
	using System;

	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	[Serializable]
	public abstract class GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNode, GetAcquisitionsSupplierByAPPIdQueryResultSetModel>
	{
		protected GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}
	}
}
