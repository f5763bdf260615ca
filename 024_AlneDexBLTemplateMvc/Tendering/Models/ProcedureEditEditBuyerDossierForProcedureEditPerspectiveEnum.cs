// Stand-in for the product's own generated code (not in the first commit): the perspectives of ProcedureEdit's buyer dossier
// dialog (EditBuyerDossierForProcedureEdit), as its generated model and controllers name them (Default for an unset one).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ProcedureEditEditBuyerDossierForProcedureEditPerspectiveEnum
    {
        Default,
        UpdateDossier,
        ViewDossier
    }
}
