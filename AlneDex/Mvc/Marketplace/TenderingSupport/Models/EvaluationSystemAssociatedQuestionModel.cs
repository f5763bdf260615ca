// Stand-in for the product's own code: a question associated with a criterion of an evaluation system, and how it is evaluated
// (part 024's question evaluation configuration edits it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationSystemAssociatedQuestionModel : MVCEntityModelBase
    {
        public EvaluationSystemAssociatedQuestionModel()
        {
            AddChildNode(ConsiderQuestionTotalValueOnly = new BooleanValueNode());
            AddChildNode(AllowManualIntervention = new BooleanValueNode());
            AddChildNode(MandatoryManualIntervention = new BooleanValueNode());
            AddChildNode(Question = new QuestionHelperModelValueNode());
            AddChildNode(QuestionPimId = new StringValueNode());
        }

        // The question is evaluated on its total value only, not item by item.
        public BooleanValueNode ConsiderQuestionTotalValueOnly { get; set; }

        // An evaluator may change the computed score; when that is mandatory, it is allowed.
        public BooleanValueNode AllowManualIntervention { get; set; }
        public BooleanValueNode MandatoryManualIntervention { get; set; }

        // The question of the request the criterion reads, and its identifier in the questionnaire (the question is found by it when the configuration is read).
        public QuestionHelperModelValueNode Question { get; set; }

        public StringValueNode QuestionPimId { get; set; }
    }
}
