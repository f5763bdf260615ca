// Stand-in for the product's own code: a planned acquisition (a query row), as part 024's procedure edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class PlanedAcquisitionsQueryResultSetModel : Generated.PlanedAcquisitionsQueryResultSetModelGenerated
    {
    }
}
