// Stand-in for the product's own code: the generated base of EvaluationConfigCriterionModel, a criterion of an evaluation configuration's
// item, with the members part 024's evaluation configuration edit and view (and their criteria rows) read.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class EvaluationConfigCriterionModelGenerated : MVCEntityModelBase
    {
        protected EvaluationConfigCriterionModelGenerated()
        {
            AddChildNode(Descriptor = new StringValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(Level = new StringValueNode());
            AddChildNode(Depth = new Int32ValueNode());
            AddChildNode(WeightPercentage = new DecimalValueNode());
            AddChildNode(ScaleId = new Int64ValueNode());
            AddChildNode(SubItems = new EvaluationConfigCriterionModelValueNodeCollectionValueNode());
            AddChildNode(AssociatedQuestions = new EvaluationSystemAssociatedQuestionModelValueNodeCollectionValueNode());
        }

        // The criterion's text, which a tie-breaking rule on the criterion takes as its description.
        public StringValueNode Descriptor { get; set; }

        // The code the criterion is known by in the criteria tree (its rows' ids are made of it).
        public StringValueNode UniqueIdentifier { get; set; }

        // The criterion's place in the tree, its parents' levels and its own number joined by dots (1.2.1), and its depth.
        public StringValueNode Level { get; set; }

        public Int32ValueNode Depth { get; set; }

        // The criterion's weight among its siblings, in percent.
        public DecimalValueNode WeightPercentage { get; set; }

        // The scale (of the item's scales) the criterion is rated on.
        public Int64ValueNode ScaleId { get; set; }

        // The sub-criteria.
        public EvaluationConfigCriterionModelValueNodeCollectionValueNode SubItems { get; set; }

        // The questions whose answers the criterion evaluates.
        public EvaluationSystemAssociatedQuestionModelValueNodeCollectionValueNode AssociatedQuestions { get; set; }
    }
}
