// Stand-in for the product's own code: a node of the model tree holding a SupplierEvaluationQuestModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SupplierEvaluationQuestModelValueNode : MVCModelValueNodeBase<SupplierEvaluationQuestModel>
    {
        public SupplierEvaluationQuestModelValueNode()
        {
        }

        public SupplierEvaluationQuestModelValueNode(SupplierEvaluationQuestModel value)
            : base(value)
        {
        }
    }
}
