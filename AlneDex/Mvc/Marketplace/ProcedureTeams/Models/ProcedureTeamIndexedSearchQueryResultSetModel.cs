// Stand-in for the product's own code: a procedure team found by the search of a catalog's teams (part 024's procedure profile catalog team management lists them).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;

    [Serializable]
    public class ProcedureTeamIndexedSearchQueryResultSetModel : ProcedureTeamIndexedSearchQueryResultSetModelGenerated
    {
    }
}
