// Stand-in for the product's own code: a node of the model tree holding a ComparativeEvaluationIndexedSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ComparativeEvaluationIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<ComparativeEvaluationIndexedSearchQueryParametersModel>
    {
        public ComparativeEvaluationIndexedSearchQueryParametersModelValueNode()
        {
        }

        public ComparativeEvaluationIndexedSearchQueryParametersModelValueNode(ComparativeEvaluationIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
