// Stand-in for the product's own code: an annual purchasing plan, as part 024's plan workflow view's model holds it (no part holds it).
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;

    [Serializable]
    public class AnnualPurchasingPlanModel : Generated.AnnualPurchasingPlanModelGenerated
    {
    }
}
