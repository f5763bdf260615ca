// Stand-in for the maker's framework: shows the page of an action (Area/Controller/Action with its arguments) in the quick
// preview window, a small window of its own that each preview reuses.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public class MVCViewQuickPreviewTrigger : MVCViewElementCallActionTrigger
    {
        public Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase Controller { get; set; }

        // The application the action belongs to (empty: this one).
        public string ApplicationName { get; set; }

        public override string GetScript(MVCViewElement element)
        {
            return "window.open(" + UrlScript() + ", 'QuickPreview', 'width=600,height=400,scrollbars=yes'); return false;";
        }
    }
}
