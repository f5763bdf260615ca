/*
 * Concrete, empty subclass that makes the abstract supplier-query result collection instantiable;
 * behaviour comes from NodeBase.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

	[Serializable]
	public class PlanedAcquisitionsSupplierQueryResultSetModelCollection
          : PlanedAcquisitionsSupplierQueryResultSetModelCollectionGenerated
	{
	}
}
