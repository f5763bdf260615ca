// Stand-in for the product's own code: a node of the model tree holding a EvaluationSheetPhaseModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationSheetPhaseModelValueNode : MVCModelValueNodeBase<EvaluationSheetPhaseModel>
    {
        public EvaluationSheetPhaseModelValueNode()
        {
        }

        public EvaluationSheetPhaseModelValueNode(EvaluationSheetPhaseModel value)
            : base(value)
        {
        }
    }
}
