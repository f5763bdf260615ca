// Stand-in for the product's own code: a node of the model tree holding a ProcedureTeamIndexedSearchAllQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureTeamIndexedSearchAllQueryParametersModelValueNode : MVCModelValueNodeBase<ProcedureTeamIndexedSearchAllQueryParametersModel>
    {
        public ProcedureTeamIndexedSearchAllQueryParametersModelValueNode()
        {
        }

        public ProcedureTeamIndexedSearchAllQueryParametersModelValueNode(ProcedureTeamIndexedSearchAllQueryParametersModel value)
            : base(value)
        {
        }
    }
}
