// Stand-in for the product's own code: a node of the model tree holding a ProcedureTeamMemberModel.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureTeamMemberModelValueNode : MVCModelValueNodeBase<ProcedureTeamMemberModel>
    {
        public ProcedureTeamMemberModelValueNode()
        {
        }

        public ProcedureTeamMemberModelValueNode(ProcedureTeamMemberModel value)
            : base(value)
        {
        }
    }
}
