// Stand-in for the product's own code: the generated base of TieBreakingRuleModel (part 001's evaluation system edit model marks these fields required).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class TieBreakingRuleModelGenerated : MVCEntityModelBase
    {
        protected TieBreakingRuleModelGenerated()
        {
            AddChildNode(RuleType = new TieBreakRuleTypeValueNode());
            AddChildNode(Description = new MultiLanguageStringValueNode());
            AddChildNode(RuleLevel = new Int16ValueNode());
            AddChildNode(CriteriaId = new Int64ValueNode());
            AddChildNode(CriteriaDescription = new StringValueNode());
            AddChildNode(EvaluationSystemTieBreakingRulesId = new Int64ValueNode());
            AddChildNode(CriterionId = new Int64ValueNode());
            AddChildNode(EvaluationConfigItemTieBreakingRulesId = new Int64ValueNode());
            AddChildNode(IsActive = new BooleanValueNode());
            AddChildNode(RuleWinners = new TieBreakingRuleWinnerModelValueNodeCollectionValueNode());
            AddChildNode(WinnerSelection = new TieBreakingRuleWinnerModelValueNodeCollectionValueNode());
            AddChildNode(SelectedWinner = new TieBreakingRuleWinnerModelValueNode());
        }

        public TieBreakRuleTypeValueNode RuleType { get; set; }

        public MultiLanguageStringValueNode Description { get; set; }

        // The order in which the rule applies (1 first; the edit screen's grid shows it as a text), and the criteria it compares.
        public Int16ValueNode RuleLevel { get; set; }

        public Int64ValueNode CriteriaId { get; set; }

        public StringValueNode CriteriaDescription { get; set; }

        // The evaluation system the rule belongs to.
        public Int64ValueNode EvaluationSystemTieBreakingRulesId { get; set; }

        // As part 024's evaluation configuration edit holds the rule: the criterion it compares (of the configuration item's criteria)
        // and the configuration item it belongs to.
        public Int64ValueNode CriterionId { get; set; }

        public Int64ValueNode EvaluationConfigItemTieBreakingRulesId { get; set; }

        // As part 024's comparative evaluation edit applies the rule: whether it applies, the replies it let win, those among which a
        // manual rule's winner is chosen and the one chosen.
        public BooleanValueNode IsActive { get; set; }

        public TieBreakingRuleWinnerModelValueNodeCollectionValueNode RuleWinners { get; set; }

        public TieBreakingRuleWinnerModelValueNodeCollectionValueNode WinnerSelection { get; set; }

        public TieBreakingRuleWinnerModelValueNode SelectedWinner { get; set; }
    }
}
