// Stand-in for the product's own code: a node of the model tree holding a SupplierEvaluationModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SupplierEvaluationModelValueNode : MVCModelValueNodeBase<SupplierEvaluationModel>
    {
        public SupplierEvaluationModelValueNode()
        {
        }

        public SupplierEvaluationModelValueNode(SupplierEvaluationModel value)
            : base(value)
        {
        }
    }
}
