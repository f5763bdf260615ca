// Stand-in for the product's own generated code (not in the first commit): the perspectives of the BuyerDossierEdit screen, as
// its generated controller and model and its callers name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum BuyerDossierEditPerspectiveEnum
    {
        Default,
        GeneralPerspective,
        CreateDossier,
        UpdateDossier,
        ViewDossier
    }
}
