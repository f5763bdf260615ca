// Stand-in for the product's own code: a node of the model tree holding a ComparativeEvaluationIndexedSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ComparativeEvaluationIndexedSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<ComparativeEvaluationIndexedSearchQueryResultSetModel>
    {
        public ComparativeEvaluationIndexedSearchQueryResultSetModelValueNode()
        {
        }

        public ComparativeEvaluationIndexedSearchQueryResultSetModelValueNode(ComparativeEvaluationIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
