// Stand-in for the product's own code: a node of the model tree holding a SupplierEvaluationIndexedSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SupplierEvaluationIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<SupplierEvaluationIndexedSearchQueryParametersModel>
    {
        public SupplierEvaluationIndexedSearchQueryParametersModelValueNode()
        {
        }

        public SupplierEvaluationIndexedSearchQueryParametersModelValueNode(SupplierEvaluationIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
