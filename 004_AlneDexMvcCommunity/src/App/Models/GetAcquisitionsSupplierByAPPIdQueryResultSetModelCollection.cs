/*
 * Concrete, instantiable collection for acquisitions-by-supplier rows. Its constructor only calls
 * the abstract generated base.
 */
namespace AlneDex.Mvc.Community.App.Models
{
	using System;

	[Serializable]
	public class GetAcquisitionsSupplierByAPPIdQueryResultSetModelCollection : Generated.GetAcquisitionsSupplierByAPPIdQueryResultSetModelCollectionGenerated
	{
		public GetAcquisitionsSupplierByAPPIdQueryResultSetModelCollection()
			: base()
		{
		}
	}
}
