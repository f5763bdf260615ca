// Stand-in for the product's own generated code (not in the first commit): the perspectives of the BuyerDossierEditSecondStep screen,
// as its generated model and controllers name them (the model's getter reports Default for an unset one).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum BuyerDossierEditSecondStepPerspectiveEnum
    {
        Default,
        CreateDossier,
        UpdateDossier,
        ViewDossier
    }
}
