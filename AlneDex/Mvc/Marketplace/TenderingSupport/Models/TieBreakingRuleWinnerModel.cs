// Stand-in for the product's own code: a winner of a tie-breaking rule (part 024's comparative evaluation edit lists and chooses them).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

    [Serializable]
    public class TieBreakingRuleWinnerModel : TieBreakingRuleWinnerModelGenerated
    {
    }
}
