// Stand-in for the product's own code: a supplier evaluation, as part 024's supplier evaluation edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class SupplierEvaluationModel : SupplierEvaluationModelGenerated
    {
    }
}
