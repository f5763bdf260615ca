/*
 * Generated abstract base for supplier value nodes built on MVCEntityModelValueNodeBase. It offers
 * an empty constructor and one that hands a model to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.App;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
	[Serializable]
	public abstract class AnnualPurchasingPlanSupplierModelValueNodeGenerated : MVCEntityModelValueNodeBase<AnnualPurchasingPlanSupplierModel>
	{
		public AnnualPurchasingPlanSupplierModelValueNodeGenerated()
		{

		}

		/// <summary>
		/// Forwards the model to MVCEntityModelValueNodeBase unchanged.
		/// </summary>
		public AnnualPurchasingPlanSupplierModelValueNodeGenerated(AnnualPurchasingPlanSupplierModel value) : base(value)
		{

		}
	}
}
