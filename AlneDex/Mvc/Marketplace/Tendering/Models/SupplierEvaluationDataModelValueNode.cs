// Stand-in for the product's own code: a node of the model tree holding a SupplierEvaluationDataModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SupplierEvaluationDataModelValueNode : MVCModelValueNodeBase<SupplierEvaluationDataModel>
    {
        public SupplierEvaluationDataModelValueNode()
        {
        }

        public SupplierEvaluationDataModelValueNode(SupplierEvaluationDataModel value)
            : base(value)
        {
        }
    }
}
