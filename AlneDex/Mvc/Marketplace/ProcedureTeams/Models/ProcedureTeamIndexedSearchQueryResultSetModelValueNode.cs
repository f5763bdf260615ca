// Stand-in for the product's own code: a node of the model tree holding a ProcedureTeamIndexedSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureTeamIndexedSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<ProcedureTeamIndexedSearchQueryResultSetModel>
    {
        public ProcedureTeamIndexedSearchQueryResultSetModelValueNode()
        {
        }

        public ProcedureTeamIndexedSearchQueryResultSetModelValueNode(ProcedureTeamIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
