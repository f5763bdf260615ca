// Stand-in for the product's own code: a node of the model tree holding an EvaluationTeamRoleModel (part 001's team edit screen).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationTeamRoleModelValueNode : MVCModelValueNodeBase<EvaluationTeamRoleModel>
    {
        public EvaluationTeamRoleModelValueNode()
        {
        }

        public EvaluationTeamRoleModelValueNode(EvaluationTeamRoleModel value)
            : base(value)
        {
        }
    }
}
