// Stand-in for the product's own code: a node of the model tree holding a ProcedureTeamDocumentModel.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureTeamDocumentModelValueNode : MVCModelValueNodeBase<ProcedureTeamDocumentModel>
    {
        public ProcedureTeamDocumentModelValueNode()
        {
        }

        public ProcedureTeamDocumentModelValueNode(ProcedureTeamDocumentModel value)
            : base(value)
        {
        }
    }
}
