// Stand-in for the product's own code: an item (a criterion) of a reply's evaluation, as the screens' models hold it (part 024): its
// criterion's identifier, the inputs the reply gave it, the scale its score is read on and its sub-criteria.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyEvaluationItemModel : MVCEntityModelBase
    {
        public ReplyEvaluationItemModel()
        {
            CriteriaIdentifier = new StringValueNode();
            AddChildNode(CriteriaIdentifier);
            Inputs = new ReplyEvaluationItemInputModelValueNodeCollectionValueNode();
            AddChildNode(Inputs);
            ParsedScale = new RelativeEvaluationScaleModelValueNode();
            AddChildNode(ParsedScale);
            SubItems = new ReplyEvaluationItemModelValueNodeCollectionValueNode();
            AddChildNode(SubItems);
        }

        public StringValueNode CriteriaIdentifier { get; set; }

        public ReplyEvaluationItemInputModelValueNodeCollectionValueNode Inputs { get; set; }

        // The criterion's scale, as read from its definition.
        public RelativeEvaluationScaleModelValueNode ParsedScale { get; set; }

        public ReplyEvaluationItemModelValueNodeCollectionValueNode SubItems { get; set; }
    }
}
