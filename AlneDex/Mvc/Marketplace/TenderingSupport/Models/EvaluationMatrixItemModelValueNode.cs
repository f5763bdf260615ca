// Stand-in for the product's own code: a node of the model tree holding a EvaluationMatrixItemModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationMatrixItemModelValueNode : MVCEntityModelValueNodeBase<EvaluationMatrixItemModel>
    {
        public EvaluationMatrixItemModelValueNode()
        {
        }

        public EvaluationMatrixItemModelValueNode(EvaluationMatrixItemModel value)
            : base(value)
        {
        }
    }
}
