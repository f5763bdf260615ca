/*
 * Generated abstract validator base for supplier models.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
	[Serializable]
	public abstract class AnnualPurchasingPlanSupplierModelValidatorGenerated : NodeValidator<AnnualPurchasingPlanSupplierModel>
	{
		/// <summary>
		/// Has no checks, so it returns true for every node passed in.
		/// </summary>
		protected override bool OnValidate(AnnualPurchasingPlanSupplierModel node)
		{
			var isValid = true;
			return isValid;
		}
	}
}
