/*
 * Concrete wrapper carrying a supplier-query parameter model as a node value; one constructor is
 * empty, the other forwards the model to the base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

	[Serializable]
	public class PlanedAcquisitionsSupplierQueryParametersModelValueNode
          : PlanedAcquisitionsSupplierQueryParametersModelValueNodeGenerated
	{
		public PlanedAcquisitionsSupplierQueryParametersModelValueNode() {

		}
		public PlanedAcquisitionsSupplierQueryParametersModelValueNode(PlanedAcquisitionsSupplierQueryParametersModel value) : base(value) {

		}
	}
}
