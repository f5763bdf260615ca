// Stand-in for the product's own code: a node of the model tree holding a SupplierEvaluationQuestIndexedSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<SupplierEvaluationQuestIndexedSearchQueryResultSetModel>
    {
        public SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode()
        {
        }

        public SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode(SupplierEvaluationQuestIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
