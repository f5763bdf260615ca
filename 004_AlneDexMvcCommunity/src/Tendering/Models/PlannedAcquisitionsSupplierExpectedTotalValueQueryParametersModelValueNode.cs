/*
 * Concrete wrapper carrying an expected-total-value parameter model as a node value; the
 * parameterless constructor implicitly calls the base one, and the other forwards the model to
 * wrap.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

	[Serializable]
	public class PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelValueNode
          : PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelValueNodeGenerated
	{
		public PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelValueNode() {

		}
		public PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelValueNode(PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModel value) : base(value) {

		}
	}
}
