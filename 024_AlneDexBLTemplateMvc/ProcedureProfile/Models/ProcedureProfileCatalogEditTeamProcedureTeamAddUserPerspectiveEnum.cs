// Stand-in for the product's own generated code (not in the first commit): the perspectives of the ProcedureTeamAddUser dialog on the
// ProcedureProfileCatalogEditTeam screen's model, as its generated controller and that model name them.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
    public enum ProcedureProfileCatalogEditTeamProcedureTeamAddUserPerspectiveEnum
    {
        Default,
        UserDocumentAccess
    }
}
