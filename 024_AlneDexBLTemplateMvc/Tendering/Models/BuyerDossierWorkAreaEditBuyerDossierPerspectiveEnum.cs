// Stand-in for the product's own generated code (not in the first commit): the perspectives of the buyer dossier edit dialog (EditBuyerDossier) of the BuyerDossierWorkArea screen, as its
// generated controller and model name them (the model's getter reports Default for an unset one).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum BuyerDossierWorkAreaEditBuyerDossierPerspectiveEnum
    {
        Default,
        UpdateDossier,
        ViewDossier
    }
}
