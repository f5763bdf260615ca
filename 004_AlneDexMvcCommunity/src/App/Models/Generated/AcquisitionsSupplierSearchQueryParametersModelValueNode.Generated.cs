/*
 * Abstract value node base that binds the library's model value node type to the search parameter
 * model; one constructor creates it empty, the other passes a given model to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
	[System.SerializableAttribute()]
	public abstract class AcquisitionsSupplierSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AcquisitionsSupplierSearchQueryParametersModel>
	{
		public AcquisitionsSupplierSearchQueryParametersModelValueNodeGenerated()
			: base()
		{
		}

		public AcquisitionsSupplierSearchQueryParametersModelValueNodeGenerated(AcquisitionsSupplierSearchQueryParametersModel value)
			: base(value)
		{
		}
	}
}
