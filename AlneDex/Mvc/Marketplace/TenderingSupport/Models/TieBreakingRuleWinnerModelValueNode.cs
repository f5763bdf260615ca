// Stand-in for the product's own code: a node of the model tree holding a TieBreakingRuleWinnerModel (part 024's comparative evaluation edit).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class TieBreakingRuleWinnerModelValueNode : MVCModelValueNodeBase<TieBreakingRuleWinnerModel>
    {
        public TieBreakingRuleWinnerModelValueNode()
        {
        }

        public TieBreakingRuleWinnerModelValueNode(TieBreakingRuleWinnerModel value)
            : base(value)
        {
        }
    }
}
