/*
 * Concrete result row for the supplier query; it adds nothing, so all eight field nodes, dirty
 * tracking and the validator come from PlanedAcquisitionsSupplierQueryResultSetModelGenerated.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;

	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

	[Serializable]
	public class PlanedAcquisitionsSupplierQueryResultSetModel
          : PlanedAcquisitionsSupplierQueryResultSetModelGenerated
	{
	}
}
