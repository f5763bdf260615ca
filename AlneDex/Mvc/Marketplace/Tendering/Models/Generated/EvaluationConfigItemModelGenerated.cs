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
            AddChildNode(EvaluationSystemIdentifier = new StringValueNode());
            AddChildNode(EvaluationSystemName = new StringValueNode());
            AddChildNode(WeightingModelIdentifier = new StringValueNode());
            AddChildNode(DefineTieBreakingRules = new BooleanValueNode());
            AddChildNode(Variables = new MathFunctionVariableModelValueNodeCollectionValueNode());
            AddChildNode(IsSelected = new BooleanValueNode());
            AddChildNode(Scales = new RelativeEvaluationScaleModelValueNodeCollectionValueNode());
        }

        public StringValueNode Name { get; set; }

        public StringValueNode LotIdentifier { get; set; }

        public StringValueNode DivisionIdentifier { get; set; }

        public EvaluationConfigCriterionModelValueNodeCollectionValueNode Criteria { get; set; }

        public TieBreakingRuleModelValueNodeCollectionValueNode TieBreakingRules { get; set; }

        // The evaluation system (template) the item is evaluated by: its identifier and its name.
        public StringValueNode EvaluationSystemIdentifier { get; set; }

        public StringValueNode EvaluationSystemName { get; set; }

        // The weighting model of the evaluation system that weighs the item's criteria.
        public StringValueNode WeightingModelIdentifier { get; set; }

        // Whether the item breaks ties by its tie-breaking rules.
        public BooleanValueNode DefineTieBreakingRules { get; set; }

        // The variables of the evaluation system's functions.
        public MathFunctionVariableModelValueNodeCollectionValueNode Variables { get; set; }

        // Whether the item is the one in edition (the grid marks it).
        public BooleanValueNode IsSelected { get; set; }

        // The scales the item's criteria are rated on.
        public RelativeEvaluationScaleModelValueNodeCollectionValueNode Scales { get; set; }
    }
}
