// Stand-in for the product's own generated code (not in the first commit): the perspectives of the ProcedureProfileCatalogEditTeam screen, as
// its generated controller and model name them.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
    public enum ProcedureProfileCatalogEditTeamPerspectiveEnum
    {
        Default,
        CreateTeam,
        UpdateTeam,
        UpdateTeamFromExternal,
        DetailTeam,
        Create,
        Update,
        EditTeam
    }
}
