// Stand-in for the product's own generated code (not in the first commit): the init actions of the OpportunityDossierManagementBulkAction
// screen, as its generated controller and model name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum OpportunityDossierManagementBulkActionInitActionEnum
    {
        Decline,
        // The page opened straight on its action's perspective (its generated controller's GetHyperLink asks for it).
        AutoChange2ActionPerspective
    }
}
