// Stand-in for the product's own code: a node of the model tree holding a EvaluationConfigCriterionModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationConfigCriterionModelValueNode : MVCModelValueNodeBase<EvaluationConfigCriterionModel>
    {
        public EvaluationConfigCriterionModelValueNode()
        {
        }

        public EvaluationConfigCriterionModelValueNode(EvaluationConfigCriterionModel value)
            : base(value)
        {
        }
    }
}
