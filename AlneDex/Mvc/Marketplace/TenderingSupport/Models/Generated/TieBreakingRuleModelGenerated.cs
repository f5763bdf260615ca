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
        }

        public TieBreakRuleTypeValueNode RuleType { get; set; }

        public MultiLanguageStringValueNode Description { get; set; }
    }
}
