// Stand-in for the product's own code: a node of the model tree holding a RelativeEvaluationScaleSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RelativeEvaluationScaleSearchQueryParametersModelValueNode : MVCModelValueNodeBase<RelativeEvaluationScaleSearchQueryParametersModel>
    {
        public RelativeEvaluationScaleSearchQueryParametersModelValueNode()
        {
        }

        public RelativeEvaluationScaleSearchQueryParametersModelValueNode(RelativeEvaluationScaleSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
