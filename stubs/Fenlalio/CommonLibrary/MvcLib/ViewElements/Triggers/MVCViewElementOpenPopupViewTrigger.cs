// Stand-in for the maker's framework: opens a screen (Area/Controller/Action with its arguments) in a popup window of the
// given size; the screen calls CallBackUrl when it closes with a result.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web;

    public class MVCViewElementOpenPopupViewTrigger : MVCViewElementCallActionTrigger
    {
        public int PopupWidth { get; set; }

        // The height, and whether the window scrolls and resizes (set or left unset: part 004's opportunity detail gives them as
        // nullable values).
        public int? PopupHeight { get; set; }

        public bool? ShowScrollBars { get; set; }

        public bool? PopupResizable { get; set; }

        public string CallBackUrl { get; set; }

        // The name of the popup window (a second trigger of the same name opens its screen in the same window).
        public string PopupWindowName { get; set; }

        public override string GetScript(MVCViewElement element)
        {
            string features = "scrollbars=" + (ShowScrollBars == true ? "yes" : "no") + ",resizable=" + (PopupResizable == true ? "yes" : "no");
            if (PopupWidth > 0)
                features += ",width=" + PopupWidth;
            if (PopupHeight > 0)
                features += ",height=" + PopupHeight;
            return "window.open(" + UrlScript(CallBackUrl) + ", '" + HttpUtility.JavaScriptStringEncode(PopupWindowName ?? "_blank") + "', '" + features + "'); return false;";
        }
    }
}
