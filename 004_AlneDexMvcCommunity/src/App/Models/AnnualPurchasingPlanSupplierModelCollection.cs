/*
 * Concrete supplier model collection. Its behavior comes entirely from the generated base class.
 */
using System;
using AlneDex.Mvc.Community.App.Models.Generated;


namespace AlneDex.Mvc.Community.App.Models
{
	[Serializable]
    public class AnnualPurchasingPlanSupplierModelCollection : AnnualPurchasingPlanSupplierModelCollectionGenerated
    {
    }
}
