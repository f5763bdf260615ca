// Stand-in for the maker's framework: opens a support screen (Area/Controller/Action with its
// arguments) in a new dialog window of the given size.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web;

    public class MVCViewElementOpenNewModalSupportViewTrigger : MVCViewElementOpenPageInModalDialogBoxTrigger
    {
        public MVCViewElementOpenNewModalSupportViewTrigger()
        {
        }

        // The support screen's action of the area's controller in the dialog of the given id, size and options (the custom
        // field question dialog's option buttons; its callers give no loader).
        public MVCViewElementOpenNewModalSupportViewTrigger(string modalDialogId, int height, int width, bool scrollBar, bool escClose, bool modalClose, bool showTitle, object loader, bool iframeScrollBar, string areaName, string controllerName, string actionName, MVCViewArgumentCollection arguments = null)
            : base(modalDialogId)
        {
            DialogHeight = height;
            DialogWidth = width;
            ScrollBar = scrollBar;
            EscClose = escClose;
            ModalClose = modalClose;
            ShowTitle = showTitle;
            IframeScrollBar = iframeScrollBar;
            AreaName = areaName;
            ControllerName = controllerName;
            ActionName = actionName;
            Arguments = arguments;
        }

        public int DialogHeight { get; set; }

        public override string GetScript(MVCViewElement element)
        {
            return OpenScript(element?.Controller?.CurrentModelKey) + " return false;";
        }

        // Writes the script that opens the dialog at once, as Render with an event name does (part 024's award edit writes it so).
        public void Render2(MVCViewElement element, System.Web.UI.HtmlTextWriter writer, string eventName)
        {
            Render(element, writer, eventName);
        }

        // Writes the script that opens the dialog on the model of the given key (an action answering with the dialog to open).
        public void RenderWithModelKey(string modelKey, System.Web.UI.HtmlTextWriter writer)
        {
            writer.Write(OpenScript(modelKey));
        }

        private string OpenScript(string modelKey)
        {
            string features = string.Empty;
            if (DialogWidth > 0)
                features += "width=" + DialogWidth;
            if (DialogHeight > 0)
                features += (features.Length > 0 ? "," : string.Empty) + "height=" + DialogHeight;
            if (IframeScrollBar == true || ScrollBar == true)
                features += (features.Length > 0 ? "," : string.Empty) + "scrollbars=yes";
            // The support screen works on the model of the screen that opens it (its key goes along).
            string url = UrlScript();
            if (!string.IsNullOrEmpty(modelKey))
                url += "+'" + (Arguments != null && Arguments.Count > 0 ? "&" : "?") + "__ModelKey=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(modelKey)) + "'";
            return "window.open(" + url + ", '" + HttpUtility.JavaScriptStringEncode(ModalDialogId ?? string.Empty) + "', '" + features + "');";
        }
    }
}
