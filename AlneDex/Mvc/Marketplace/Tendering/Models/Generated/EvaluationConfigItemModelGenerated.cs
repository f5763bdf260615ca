// Stand-in for the product's own code: the generated base of EvaluationConfigItemModel, an item (criterion group) of an evaluation
// configuration, with the members part 024's evaluation configuration edit and its dialogs read: its name (required while in edition),
// the lot and the data sheet division it is restricted to (none for all), its criteria and its tie-breaking rules.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

    [Serializable]
    public abstract class EvaluationConfigItemModelGenerated : MVCEntityModelBase
    {
        protected EvaluationConfigItemModelGenerated()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(LotIdentifier = new StringValueNode());
            AddChildNode(DivisionIdentifier = new StringValueNode());
            AddChildNode(Criteria = new EvaluationConfigCriterionModelValueNodeCollectionValueNode());
            AddChildNode(TieBreakingRules = new TieBreakingRuleModelValueNodeCollectionValueNode());
        }

        public StringValueNode Name { get; set; }

        public StringValueNode LotIdentifier { get; set; }

        public StringValueNode DivisionIdentifier { get; set; }

        public EvaluationConfigCriterionModelValueNodeCollectionValueNode Criteria { get; set; }

        public TieBreakingRuleModelValueNodeCollectionValueNode TieBreakingRules { get; set; }
    }
}
