/*
 * Concrete collection of supplier value nodes that adds nothing to its generated base class.
 */
using System;
using AlneDex.Mvc.Community.App.Models.Generated;


namespace AlneDex.Mvc.Community.App.Models
{
	[Serializable]
    public class AnnualPurchasingPlanSupplierModelValueNodeCollectionValueNode : AnnualPurchasingPlanSupplierModelValueNodeCollectionValueNodeGenerated
	{
	}
}
