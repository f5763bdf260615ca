// Stand-in for the product's own code: the model ProcedureTeamIndexedSearchQueryParametersModel (its members are in its generated base).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;

    [Serializable]
    public class ProcedureTeamIndexedSearchQueryParametersModel : ProcedureTeamIndexedSearchQueryParametersModelGenerated
    {
    }
}
