/*
 * Concrete supplier model validator. It adds no rules to its generated base.
 */
using System;
using AlneDex.Mvc.Community.App.Models.Generated;


namespace AlneDex.Mvc.Community.App.Models
{
	[Serializable]
    public class AnnualPurchasingPlanSupplierModelValidator : AnnualPurchasingPlanSupplierModelValidatorGenerated
	{
	}
}
