// Stand-in for the product's own code: a node of the model tree holding a ProcedureTeamModel.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureTeamModelValueNode : MVCModelValueNodeBase<ProcedureTeamModel>
    {
        public ProcedureTeamModelValueNode()
        {
        }

        public ProcedureTeamModelValueNode(ProcedureTeamModel value)
            : base(value)
        {
        }
    }
}
