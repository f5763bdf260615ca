// Stand-in for the product's own code: a node of the model tree holding a EvaluationResultModel (part 001's evaluation simulation makes one).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationResultModelValueNode : MVCModelValueNodeBase<EvaluationResultModel>
    {
        public EvaluationResultModelValueNode()
        {
        }

        public EvaluationResultModelValueNode(EvaluationResultModel value)
            : base(value)
        {
        }
    }
}
