/*
 * Concrete parameter model for the expected-total-value query; it adds nothing, so PPI, APPID,
 * dirty tracking and the validator come from its abstract base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;

	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

	[Serializable]
	public class PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModel
          : PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelGenerated
	{
	}
}
