// Stand-in for the product's own code: a node of the model tree holding a ProcedureTeamDocumentRegionModel.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureTeamDocumentRegionModelValueNode : MVCModelValueNodeBase<ProcedureTeamDocumentRegionModel>
    {
        public ProcedureTeamDocumentRegionModelValueNode()
        {
        }

        public ProcedureTeamDocumentRegionModelValueNode(ProcedureTeamDocumentRegionModel value)
            : base(value)
        {
        }
    }
}
