// Stand-in for the product's own code: a node of the model tree holding a ProcedureTeamIndexedSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureTeamIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<ProcedureTeamIndexedSearchQueryParametersModel>
    {
        public ProcedureTeamIndexedSearchQueryParametersModelValueNode()
        {
        }

        public ProcedureTeamIndexedSearchQueryParametersModelValueNode(ProcedureTeamIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
