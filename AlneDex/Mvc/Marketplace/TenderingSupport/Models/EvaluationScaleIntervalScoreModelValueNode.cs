// Stand-in for the product's own code: a node of the model tree holding a EvaluationScaleIntervalScoreModel (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationScaleIntervalScoreModelValueNode : MVCModelValueNodeBase<EvaluationScaleIntervalScoreModel>
    {
        public EvaluationScaleIntervalScoreModelValueNode()
        {
        }

        public EvaluationScaleIntervalScoreModelValueNode(EvaluationScaleIntervalScoreModel value)
            : base(value)
        {
        }
    }
}
