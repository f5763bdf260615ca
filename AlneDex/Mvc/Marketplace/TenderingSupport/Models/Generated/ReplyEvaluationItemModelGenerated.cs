// Stand-in for the product's own generated code: the generated base of an item (a criterion) of the marketplace reply evaluation,
// with the members the reply evaluation's flat tree and its cells of part 024 read.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

    [Serializable]
    public abstract class ReplyEvaluationItemModelGenerated : MVCEntityModelBase
    {
        protected ReplyEvaluationItemModelGenerated()
        {
            AddChildNode(CriteriaIdentifier = new StringValueNode());
            AddChildNode(CriteriaDescriptor = new StringValueNode());
            AddChildNode(Inputs = new ReplyEvaluationItemInputModelValueNodeCollectionValueNode());
            AddChildNode(ParsedScale = new RelativeEvaluationScaleModelValueNode());
            AddChildNode(SubItems = new ReplyEvaluationItemModelValueNodeCollectionValueNode());
            AddChildNode(Depth = new Int32ValueNode());
            AddChildNode(Score = new DecimalValueNode());
            AddChildNode(WeightPercentage = new DecimalValueNode());
            AddChildNode(WeightedScore = new DecimalValueNode());
            AddChildNode(CalculatedBestCase = new DecimalValueNode());
            AddChildNode(CalculatedWorstCase = new DecimalValueNode());
        }

        public StringValueNode CriteriaIdentifier { get; set; }

        // The criterion's input type, as its scale names it.
        public StringValueNode CriteriaDescriptor { get; set; }

        // The inputs the reply gave the criterion.
        public ReplyEvaluationItemInputModelValueNodeCollectionValueNode Inputs { get; set; }

        // The criterion's scale, as read from its definition.
        public RelativeEvaluationScaleModelValueNode ParsedScale { get; set; }

        public ReplyEvaluationItemModelValueNodeCollectionValueNode SubItems { get; set; }

        // The item's level in the criteria tree.
        public Int32ValueNode Depth { get; set; }

        public DecimalValueNode Score { get; set; }

        // The item's weight among its siblings, a percentage.
        public DecimalValueNode WeightPercentage { get; set; }

        public DecimalValueNode WeightedScore { get; set; }

        public DecimalValueNode CalculatedBestCase { get; set; }

        public DecimalValueNode CalculatedWorstCase { get; set; }
    }
}
