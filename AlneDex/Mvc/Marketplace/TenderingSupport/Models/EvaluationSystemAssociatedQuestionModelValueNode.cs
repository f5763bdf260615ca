// Stand-in for the product's own code: a node of the model tree holding an EvaluationSystemAssociatedQuestionModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationSystemAssociatedQuestionModelValueNode : MVCEntityModelValueNodeBase<EvaluationSystemAssociatedQuestionModel>
    {
        public EvaluationSystemAssociatedQuestionModelValueNode()
        {
        }

        public EvaluationSystemAssociatedQuestionModelValueNode(EvaluationSystemAssociatedQuestionModel value)
            : base(value)
        {
        }
    }
}
