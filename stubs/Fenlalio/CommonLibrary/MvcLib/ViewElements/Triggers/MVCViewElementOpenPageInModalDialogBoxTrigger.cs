// Stand-in for the maker's framework: opens a screen (Area/Controller/Action with its arguments)
// in a dialog window; the screen calls CallBackUrl when it closes with a result.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web;

    public class MVCViewElementOpenPageInModalDialogBoxTrigger : MVCViewElementOpenModalDialogBoxBaseTrigger
    {
        public MVCViewElementOpenPageInModalDialogBoxTrigger()
        {
        }

        // The dialog named by its id (the opportunities widget configuration's company dialog).
        public MVCViewElementOpenPageInModalDialogBoxTrigger(string modalDialogId)
        {
            ModalDialogId = modalDialogId;
        }

        public bool? IframeScrollBar { get; set; }

        public bool? ShowTitle { get; set; }

        // The title the dialog shows (with ShowTitle) once its screen has loaded.
        public string Title { get; set; }

        public bool? ModalClose { get; set; }

        public int DialogWidth { get; set; }

        public string CallBackUrl { get; set; }

        public int DialogHeight { get; set; }

        public bool? ScrollBar { get; set; }

        // The scroll bars asked for the browsers that show them only when asked (Internet Explorer): the window has them too.
        public bool IEScrollBar { get; set; }

        // The dialog closes on the Escape key.
        public bool? EscClose { get; set; }

        // Whether the page goes on submitting once the dialog is opened (kept: the dialog's script is the same).
        public bool? ContinueOnSubmit { get; set; }

        // Arguments the callback action gets when the dialog closes.
        public MVCViewArgumentCollection CallBackArguments { get; set; }

        public override string GetScript(MVCViewElement element)
        {
            string features = DialogWidth > 0 ? "width=" + DialogWidth + (IframeScrollBar == true || ScrollBar == true || IEScrollBar ? ",scrollbars=yes" : string.Empty) : string.Empty;
            if (DialogHeight > 0)
                features += (features.Length > 0 ? "," : string.Empty) + "height=" + DialogHeight;
            string open = "window.open(" + UrlScript(CallBackUrl) + ", '" + HttpUtility.JavaScriptStringEncode(ModalDialogId ?? string.Empty) + "', '" + features + "')";
            if (ShowTitle == true && !string.IsNullOrEmpty(Title))
                return "var w=" + open + "; w.addEventListener('load', function(){ w.document.title='" + HttpUtility.JavaScriptStringEncode(Title) + "'; }); return false;";
            return open + "; return false;";
        }
    }
}
