// Stand-in for the product's own code: a node of the model tree holding a ProcedureTeamIndexedSearchAllQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode : MVCModelValueNodeBase<ProcedureTeamIndexedSearchAllQueryResultSetModel>
    {
        public ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode()
        {
        }

        public ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode(ProcedureTeamIndexedSearchAllQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
