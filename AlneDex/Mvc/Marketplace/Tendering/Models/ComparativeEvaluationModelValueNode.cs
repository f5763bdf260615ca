// Stand-in for the product's own code: a node of the model tree holding a ComparativeEvaluationModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ComparativeEvaluationModelValueNode : MVCModelValueNodeBase<ComparativeEvaluationModel>
    {
        public ComparativeEvaluationModelValueNode()
        {
        }

        public ComparativeEvaluationModelValueNode(ComparativeEvaluationModel value)
            : base(value)
        {
        }
    }
}
