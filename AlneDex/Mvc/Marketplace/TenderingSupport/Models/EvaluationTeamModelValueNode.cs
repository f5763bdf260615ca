// Stand-in for the product's own code: a node of the model tree holding an EvaluationTeamModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationTeamModelValueNode : MVCEntityModelValueNodeBase<EvaluationTeamModel>
    {
        public EvaluationTeamModelValueNode()
        {
        }

        public EvaluationTeamModelValueNode(EvaluationTeamModel value)
            : base(value)
        {
        }
    }
}
