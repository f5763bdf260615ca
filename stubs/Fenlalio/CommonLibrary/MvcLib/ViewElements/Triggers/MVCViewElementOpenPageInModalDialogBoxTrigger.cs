// Stand-in for the maker's framework: opens a screen (Area/Controller/Action with its arguments)
// in a dialog window; the screen calls CallBackUrl when it closes with a result.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web;

    public class MVCViewElementOpenPageInModalDialogBoxTrigger : MVCViewElementCallActionTrigger
    {
        public string ModalDialogId { get; set; }

        public bool IframeScrollBar { get; set; }

        public bool ShowTitle { get; set; }

        public bool ModalClose { get; set; }

        public int DialogWidth { get; set; }

        public string CallBackUrl { get; set; }

        public override string GetScript(MVCViewElement element)
        {
            string features = DialogWidth > 0 ? "width=" + DialogWidth + (IframeScrollBar ? ",scrollbars=yes" : string.Empty) : string.Empty;
            return "window.open(" + UrlScript() + ", '" + HttpUtility.JavaScriptStringEncode(ModalDialogId ?? string.Empty) + "', '" + features + "'); return false;";
        }
    }
}
