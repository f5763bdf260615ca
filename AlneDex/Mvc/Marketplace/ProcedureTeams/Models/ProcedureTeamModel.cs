// Stand-in for the product's own code: the marketplace procedure team, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;

    [Serializable]
    public class ProcedureTeamModel : Generated.ProcedureTeamModelGenerated
    {
    }
}
