// Stand-in for the product's own generated code (not in the first commit): the perspectives of the BuyerDossierEditFirstStep screen,
// as its generated model and controllers name them (the model's getter reports Default for an unset one).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum BuyerDossierEditFirstStepPerspectiveEnum
    {
        Default,
        NewDossier,
        UpdateDossier,
        ViewDossier
    }
}
