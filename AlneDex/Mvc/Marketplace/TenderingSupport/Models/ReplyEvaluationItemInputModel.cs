// Stand-in for the product's own code: the marketplace reply evaluation item input, as the screens' models hold it (part 024): what
// the reply gave for an input of a criterion (a text, a number, a date, a yes/no or a complex input: a child evaluation) and its
// score, computed or given by hand.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyEvaluationItemInputModel : MVCEntityModelBase, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeNode
    {
        public ReplyEvaluationItemInputModel()
        {
            Description = new StringValueNode();
            AddChildNode(Description);
            InputText = new StringValueNode();
            AddChildNode(InputText);
            InputNumber = new DecimalValueNode();
            AddChildNode(InputNumber);
            InputDate = new DateTimeValueNode();
            AddChildNode(InputDate);
            InputBoolean = new BooleanValueNode();
            AddChildNode(InputBoolean);
            GiveManualScore = new BooleanValueNode();
            AddChildNode(GiveManualScore);
            AutoScore = new DecimalValueNode();
            AddChildNode(AutoScore);
            GivenScore = new DecimalValueNode();
            AddChildNode(GivenScore);
            InputComplex = new ReplyEvaluationModelValueNode();
            AddChildNode(InputComplex);
            ConsiderQuestionTotalValueOnly = new BooleanValueNode();
            AddChildNode(ConsiderQuestionTotalValueOnly);
            PimId = new StringValueNode();
            AddChildNode(PimId);
        }

        public StringValueNode Description { get; set; }

        public StringValueNode InputText { get; set; }

        public DecimalValueNode InputNumber { get; set; }

        public DateTimeValueNode InputDate { get; set; }

        public BooleanValueNode InputBoolean { get; set; }

        // Whether the score is given by hand (GivenScore) rather than computed from the input (AutoScore).
        public BooleanValueNode GiveManualScore { get; set; }

        public DecimalValueNode AutoScore { get; set; }

        public DecimalValueNode GivenScore { get; set; }

        // A complex input: the child evaluation of the input (its name, score and id, by which the simulation dialog opens it).
        public ReplyEvaluationModelValueNode InputComplex { get; set; }

        // Whether only the question's total value counts (its number shown in place of the complex input's score).
        public BooleanValueNode ConsiderQuestionTotalValueOnly { get; set; }

        // The input's identifier in the product information model (its elements' ids are made from it).
        public StringValueNode PimId { get; set; }

        // The input's code in the comparative evaluation grid's flat tree: its identifier in the product information model.
        public string GetFlatTreeUniqueCode()
        {
            return PimId.Value;
        }
    }
}
