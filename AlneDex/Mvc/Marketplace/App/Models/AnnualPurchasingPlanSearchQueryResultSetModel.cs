// Stand-in for the product's own code: the model AnnualPurchasingPlanSearchQueryResultSetModel (a plan found by the annual purchasing plan search; its members are in its generated base).
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.App.Models.Generated;

    [Serializable]
    public class AnnualPurchasingPlanSearchQueryResultSetModel : AnnualPurchasingPlanSearchQueryResultSetModelGenerated
    {
    }
}
