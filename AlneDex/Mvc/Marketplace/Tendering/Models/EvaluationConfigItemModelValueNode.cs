// Stand-in for the product's own code: a node of the model tree holding a EvaluationConfigItemModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationConfigItemModelValueNode : MVCModelValueNodeBase<EvaluationConfigItemModel>
    {
        public EvaluationConfigItemModelValueNode()
        {
        }

        public EvaluationConfigItemModelValueNode(EvaluationConfigItemModel value)
            : base(value)
        {
        }
    }
}
