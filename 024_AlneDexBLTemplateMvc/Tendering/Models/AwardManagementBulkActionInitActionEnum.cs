// Stand-in for the product's own generated code (not in the first commit): the init actions of the AwardManagementBulkAction screen,
// as its generated controller and model name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum AwardManagementBulkActionInitActionEnum
    {
        Cancel,
        // The page opened by a link with its search's arguments (its generated controller's GetHyperLink asks for it).
        DynamicArguments
    }
}
