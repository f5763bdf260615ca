// Stand-in for the product's own code: the marketplace award, as part 024's award edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class AwardModel : AwardModelGenerated
    {
    }
}
