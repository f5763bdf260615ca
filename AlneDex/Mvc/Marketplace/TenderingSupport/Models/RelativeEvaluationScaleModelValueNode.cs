// Stand-in for the product's own code: a node of the model tree holding a RelativeEvaluationScaleModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RelativeEvaluationScaleModelValueNode : MVCEntityModelValueNodeBase<RelativeEvaluationScaleModel>
    {
        public RelativeEvaluationScaleModelValueNode()
        {
        }

        public RelativeEvaluationScaleModelValueNode(RelativeEvaluationScaleModel value)
            : base(value)
        {
        }
    }
}
