/*
 * Generated abstract base that makes the supplier model collection a NodeBase over
 * AnnualPurchasingPlanSupplierModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
	[Serializable]
	public abstract class AnnualPurchasingPlanSupplierModelCollectionGenerated : NodeBase<AnnualPurchasingPlanSupplierModel>
	{
	}
}
