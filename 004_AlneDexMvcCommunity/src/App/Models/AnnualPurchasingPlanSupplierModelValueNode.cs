/*
 * Concrete value node that wraps a supplier model. Both constructors only forward to the generated
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.App.Models.Generated;


namespace AlneDex.Mvc.Community.App.Models
{
	[Serializable]
    public class AnnualPurchasingPlanSupplierModelValueNode : AnnualPurchasingPlanSupplierModelValueNodeGenerated
	{
		public AnnualPurchasingPlanSupplierModelValueNode()
		{
		}

		/// <summary>
		/// Passes the wrapped model straight to the base constructor.
		/// </summary>
		public AnnualPurchasingPlanSupplierModelValueNode(AnnualPurchasingPlanSupplierModel value) : base(value)
		{
		}
	}
}
