/*
 * Concrete validator that the row model attaches in its constructor. It adds nothing, so the
 * base's accept-all OnValidate applies.
 */
namespace AlneDex.Mvc.Community.App.Models
{
	using System;
	
	[Serializable]
	public class GetAcquisitionsSupplierByAPPIdQueryResultSetModelValidator : Generated.GetAcquisitionsSupplierByAPPIdQueryResultSetModelValidatorGenerated
	{
		public GetAcquisitionsSupplierByAPPIdQueryResultSetModelValidator()
			: base()
		{
		}
	}
}
