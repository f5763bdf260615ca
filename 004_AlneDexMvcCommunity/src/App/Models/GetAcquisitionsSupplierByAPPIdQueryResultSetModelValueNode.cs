/*
 * Concrete value node for one acquisitions-by-supplier row. It has an empty constructor and one
 * that takes a row, and both pass straight to the generated base.
 */
namespace AlneDex.Mvc.Community.App.Models
{
	using System;

	[Serializable]
	public class GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNode : Generated.GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNodeGenerated
	{
		public GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNode()
			: base()
		{
		}

		public GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNode(GetAcquisitionsSupplierByAPPIdQueryResultSetModel value)
			: base(value)
		{
		}
	}
}
