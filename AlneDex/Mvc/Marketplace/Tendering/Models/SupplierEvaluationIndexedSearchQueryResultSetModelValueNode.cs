// Stand-in for the product's own code: a node of the model tree holding a SupplierEvaluationIndexedSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SupplierEvaluationIndexedSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<SupplierEvaluationIndexedSearchQueryResultSetModel>
    {
        public SupplierEvaluationIndexedSearchQueryResultSetModelValueNode()
        {
        }

        public SupplierEvaluationIndexedSearchQueryResultSetModelValueNode(SupplierEvaluationIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
