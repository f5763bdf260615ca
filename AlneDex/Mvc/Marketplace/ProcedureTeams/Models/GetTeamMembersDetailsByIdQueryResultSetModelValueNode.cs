// Stand-in for the product's own code: a node of the model tree holding a GetTeamMembersDetailsByIdQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetTeamMembersDetailsByIdQueryResultSetModelValueNode : MVCModelValueNodeBase<GetTeamMembersDetailsByIdQueryResultSetModel>
    {
        public GetTeamMembersDetailsByIdQueryResultSetModelValueNode()
        {
        }

        public GetTeamMembersDetailsByIdQueryResultSetModelValueNode(GetTeamMembersDetailsByIdQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
