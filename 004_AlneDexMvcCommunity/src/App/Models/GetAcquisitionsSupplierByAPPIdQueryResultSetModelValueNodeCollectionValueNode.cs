/*
 * Concrete collection of acquisitions-by-supplier row value nodes. Its constructor only calls the
 * generated base, and it adds no members.
 */
namespace AlneDex.Mvc.Community.App.Models
{
	using System;

	[Serializable]
	public class GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNodeCollectionValueNode : Generated.GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
}
