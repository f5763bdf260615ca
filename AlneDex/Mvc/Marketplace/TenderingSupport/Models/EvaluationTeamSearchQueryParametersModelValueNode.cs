// Stand-in for the product's own code: a node of the model tree holding an EvaluationTeamSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationTeamSearchQueryParametersModelValueNode : MVCModelValueNodeBase<EvaluationTeamSearchQueryParametersModel>
    {
        public EvaluationTeamSearchQueryParametersModelValueNode()
        {
        }

        public EvaluationTeamSearchQueryParametersModelValueNode(EvaluationTeamSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
