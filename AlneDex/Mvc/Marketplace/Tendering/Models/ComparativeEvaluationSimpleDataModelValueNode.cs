// Stand-in for the product's own code: a node of the model tree holding a ComparativeEvaluationSimpleDataModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ComparativeEvaluationSimpleDataModelValueNode : MVCModelValueNodeBase<ComparativeEvaluationSimpleDataModel>
    {
        public ComparativeEvaluationSimpleDataModelValueNode()
        {
        }

        public ComparativeEvaluationSimpleDataModelValueNode(ComparativeEvaluationSimpleDataModel value)
            : base(value)
        {
        }
    }
}
