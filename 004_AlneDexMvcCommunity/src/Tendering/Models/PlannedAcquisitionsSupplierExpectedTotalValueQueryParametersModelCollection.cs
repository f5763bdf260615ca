/*
 * Concrete, empty subclass that makes the abstract expected-total-value parameter collection
 * instantiable; all behaviour comes from NodeBase.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

	[Serializable]
	public class PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelCollection
          : PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelCollectionGenerated
	{
	}
}
