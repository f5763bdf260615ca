// Stand-in for the product's own code: a node of the model tree holding a SupplierEvaluationQuestIndexedSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SupplierEvaluationQuestIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<SupplierEvaluationQuestIndexedSearchQueryParametersModel>
    {
        public SupplierEvaluationQuestIndexedSearchQueryParametersModelValueNode()
        {
        }

        public SupplierEvaluationQuestIndexedSearchQueryParametersModelValueNode(SupplierEvaluationQuestIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
