// Stand-in for the product's own code: a node of the model tree holding a EvaluationConfigModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationConfigModelValueNode : MVCModelValueNodeBase<EvaluationConfigModel>
    {
        public EvaluationConfigModelValueNode()
        {
        }

        public EvaluationConfigModelValueNode(EvaluationConfigModel value)
            : base(value)
        {
        }
    }
}
