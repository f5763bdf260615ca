/*
 * Concrete wrapper carrying a supplier-query result row as a node value; one constructor is empty,
 * the other forwards the row to the base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

	[Serializable]
	public class PlanedAcquisitionsSupplierQueryResultSetModelValueNode
          : PlanedAcquisitionsSupplierQueryResultSetModelValueNodeGenerated
	{
		public PlanedAcquisitionsSupplierQueryResultSetModelValueNode() {

		}
		public PlanedAcquisitionsSupplierQueryResultSetModelValueNode(PlanedAcquisitionsSupplierQueryResultSetModel value) : base(value) {

		}
	}
}
