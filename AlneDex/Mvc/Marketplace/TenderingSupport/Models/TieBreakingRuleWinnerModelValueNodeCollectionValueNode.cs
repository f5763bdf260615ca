// Stand-in for the product's own code: a node of the model tree holding a list of TieBreakingRuleWinnerModel nodes (part 024's comparative evaluation edit).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class TieBreakingRuleWinnerModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<TieBreakingRuleWinnerModelValueNode, TieBreakingRuleWinnerModel>
    {
    }
}
