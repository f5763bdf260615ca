/*
 * Overrides the bulk delete so that the base deletion runs first and the user is then redirected
 * to the Help management index.
 */
namespace AlneDex.Mvc.Community.Help.Controllers
{
    public class HelpManagerManagementBulkActionController : AlneDex.Mvc.Community.Help.Controllers.Generated.HelpManagerManagementBulkActionControllerGenerated
    {
        protected override System.Web.Mvc.ActionResult DeleteHelpManagersInternal()
        {
            base.DeleteHelpManagersInternal();
            return RedirectToManagement();
        }

        private System.Web.Mvc.ActionResult RedirectToManagement()
        {
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The redirect is written straight to the response, so an EmptyResult is returned
                // afterwards.
                base.WriteRedirectToAction(writer, "Help", "HelpManagerManagement", "Index", null, false);
            }
            return new System.Web.Mvc.EmptyResult();
        }

    }
}
