// Stand-in for the product's own code: a node of the model tree holding a ComparativeEvaluationItemHelperModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ComparativeEvaluationItemHelperModelValueNode : MVCModelValueNodeBase<ComparativeEvaluationItemHelperModel>
    {
        public ComparativeEvaluationItemHelperModelValueNode()
        {
        }

        public ComparativeEvaluationItemHelperModelValueNode(ComparativeEvaluationItemHelperModel value)
            : base(value)
        {
        }
    }
}
