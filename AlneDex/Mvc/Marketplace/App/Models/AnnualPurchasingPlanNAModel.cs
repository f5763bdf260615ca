// Stand-in for the product's own code: a planned acquisition or need of an annual purchasing plan, as part 024's planned acquisition
// view reads it (no part holds it).
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;

    [Serializable]
    public class AnnualPurchasingPlanNAModel : Generated.AnnualPurchasingPlanNAModelGenerated
    {
    }
}
