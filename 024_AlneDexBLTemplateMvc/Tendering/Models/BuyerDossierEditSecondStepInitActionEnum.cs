// Stand-in for the product's own generated code (not in the first commit): the init actions of the BuyerDossierEditSecondStep screen,
// as its generated model and controllers name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum BuyerDossierEditSecondStepInitActionEnum
    {
        Edit,
        View
    }
}
