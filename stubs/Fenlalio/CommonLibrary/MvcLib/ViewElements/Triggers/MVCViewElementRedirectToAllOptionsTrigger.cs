// Stand-in for the maker's framework: goes to the page of all the options of the application (its Home screen, the
// Common area's Home/Index), as the back link of a management screen's tool bar does.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public class MVCViewElementRedirectToAllOptionsTrigger : MVCViewElementTrigger
    {
        public const string AllOptionsUrl = "/Common/Home/Index";

        public override string GetScript(MVCViewElement element)
        {
            return "window.location.href='" + AllOptionsUrl + "'; return false;";
        }
    }
}
