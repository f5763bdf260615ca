// Stand-in for the product's own code: a node of the model tree holding a list of EvaluationSheetPhaseModel nodes.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationSheetPhaseModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<EvaluationSheetPhaseModelValueNode, EvaluationSheetPhaseModel>
    {
    }
}
