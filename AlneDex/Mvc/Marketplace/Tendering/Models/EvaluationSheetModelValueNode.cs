// Stand-in for the product's own code: a node of the model tree holding an EvaluationSheetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationSheetModelValueNode : MVCModelValueNodeBase<EvaluationSheetModel>
    {
        public EvaluationSheetModelValueNode()
        {
        }

        public EvaluationSheetModelValueNode(EvaluationSheetModel value)
            : base(value)
        {
        }
    }
}
