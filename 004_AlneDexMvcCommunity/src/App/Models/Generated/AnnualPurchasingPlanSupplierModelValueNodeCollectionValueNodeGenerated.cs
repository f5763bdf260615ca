/*
 * Generated abstract base that supplies supplier value nodes and supplier models as the two type
 * arguments of MVCEntityModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
	[Serializable]
	public abstract class AnnualPurchasingPlanSupplierModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AnnualPurchasingPlanSupplierModelValueNode, AnnualPurchasingPlanSupplierModel>
	{
	}
}
