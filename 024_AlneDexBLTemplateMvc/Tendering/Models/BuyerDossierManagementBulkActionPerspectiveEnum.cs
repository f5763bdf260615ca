// Stand-in for the product's own generated code (not in the first commit): the perspectives of the BuyerDossierManagementBulkAction
// screen, as its generated controller and model name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum BuyerDossierManagementBulkActionPerspectiveEnum
    {
        Default,
        Delete,
        BuyerDossierManagementBulkAction
    }
}
