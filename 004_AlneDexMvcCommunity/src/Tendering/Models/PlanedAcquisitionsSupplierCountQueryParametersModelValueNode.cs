/*
 * Concrete wrapper that carries a count-parameters model as a node value; its two constructors
 * forward to the base, either empty or with the model to wrap.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

	[Serializable]
	public class PlanedAcquisitionsSupplierCountQueryParametersModelValueNode
          : PlanedAcquisitionsSupplierCountQueryParametersModelValueNodeGenerated
	{
		public PlanedAcquisitionsSupplierCountQueryParametersModelValueNode() {

		}
		public PlanedAcquisitionsSupplierCountQueryParametersModelValueNode(PlanedAcquisitionsSupplierCountQueryParametersModel value) : base(value) {

		}
	}
}
