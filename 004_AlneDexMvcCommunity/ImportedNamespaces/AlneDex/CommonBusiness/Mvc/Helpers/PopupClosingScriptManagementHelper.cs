// Stand-in for the product's own code: the helper that a management screen's generated action calls after a successful
// action to have the page close the popup it was opened from, among part 027's helpers (the call names them with the parts of the
// namespace in another order); only that screen calls it, so it stands beside part 004.
namespace AlneDex.CommonBusiness.Mvc.Helpers
{
    using System.Web.Mvc;

    internal static class PopupClosingScriptManagementHelper
    {
        /// <summary>The view data key under which the page finds that its popup is to be closed.</summary>
        public const string ViewBagKey = "PopupClosingScript";

        /// <summary>Marks the controller's page to close the popup it was opened from.</summary>
        public static void AddToViewBag(ControllerBase controller)
        {
            controller.ViewData[ViewBagKey] = true;
        }
    }
}
