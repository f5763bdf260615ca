namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    /// <summary>
    /// Smarty Tip Management Bulk Action Controller
    /// </summary>

    public class SmartyTipManagementBulkActionController : AlneDex.Mvc.Community.Advertising.Controllers.Generated.SmartyTipManagementBulkActionControllerGenerated
    {
    }
}
