// Stand-in for the product's own code: a node of the model tree holding a RelativeEvaluationScaleSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RelativeEvaluationScaleSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<RelativeEvaluationScaleSearchQueryResultSetModel>
    {
        public RelativeEvaluationScaleSearchQueryResultSetModelValueNode()
        {
        }

        public RelativeEvaluationScaleSearchQueryResultSetModelValueNode(RelativeEvaluationScaleSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
