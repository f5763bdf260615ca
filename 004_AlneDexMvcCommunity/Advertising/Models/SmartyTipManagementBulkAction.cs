// Stand-in for the part's own generated code: the bulk actions of the smarty tip bulk action screen, whose numbers its generated
// controller hands to the framework's success and warning messages and which no file declares: the framework's numbers of the
// activate, deactivate and delete actions (ActionsTypesEnum).
namespace AlneDex.Mvc.Community.Advertising.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    public enum SmartyTipManagementBulkAction
    {
        ActivateSmartyTips = ActionsTypesEnum.ACTIVATE,
        DeactivateSmartyTips = ActionsTypesEnum.DEACTIVATE,
        DeleteSmartyTips = ActionsTypesEnum.DELETE,
    }
}
