/*
 * Concrete, empty subclass that makes the abstract count-parameters node collection instantiable;
 * all behaviour comes from its NodeBase parent.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

	[Serializable]
	public class PlanedAcquisitionsSupplierCountQueryParametersModelCollection
          : PlanedAcquisitionsSupplierCountQueryParametersModelCollectionGenerated
	{
	}
}
