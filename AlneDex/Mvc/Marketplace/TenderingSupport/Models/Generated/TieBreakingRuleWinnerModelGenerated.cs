// Stand-in for the product's own code: the generated base of TieBreakingRuleWinnerModel (part 024's comparative evaluation edit reads its label).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class TieBreakingRuleWinnerModelGenerated : MVCEntityModelBase
    {
        protected TieBreakingRuleWinnerModelGenerated()
        {
            AddChildNode(WinnerLabel = new StringValueNode());
            AddChildNode(ReplyAnalysisUniqueIdentifier = new StringValueNode());
        }

        // The winner as the rule's grid shows it.
        public StringValueNode WinnerLabel { get; set; }

        // The reply analysis that wins.
        public StringValueNode ReplyAnalysisUniqueIdentifier { get; set; }
    }
}
