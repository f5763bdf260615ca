// Stand-in for the product's own code: a node of the model tree holding a list of GetTeamMembersDetailsByIdQueryResultSetModel nodes.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetTeamMembersDetailsByIdQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<GetTeamMembersDetailsByIdQueryResultSetModelValueNode, GetTeamMembersDetailsByIdQueryResultSetModel>
    {
    }
}
