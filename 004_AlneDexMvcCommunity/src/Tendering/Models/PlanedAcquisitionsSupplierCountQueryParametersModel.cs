/*
 * Concrete parameter model for the supplier count query; it adds nothing, so PPI, APPId, dirty
 * tracking and the validator all come from
 * PlanedAcquisitionsSupplierCountQueryParametersModelGenerated, and this is the type to
 * instantiate.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;

	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ComponentModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.SchemaInfo;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

	[Serializable]
	public class PlanedAcquisitionsSupplierCountQueryParametersModel
          : PlanedAcquisitionsSupplierCountQueryParametersModelGenerated
	{
	}
}
