// Stand-in for the maker's framework: a command of the page that calls an action of a screen's
// controller with arguments given as JSON; Buffer() writes its script.
namespace Fenlalio.CommonLibrary.MvcLib.ViewActions
{
    using System.Web;

    public class MVCViewElementActionCommand
    {
        public MVCViewElementActionCommand(string actionUrl, string jsonArguments)
        {
            ActionUrl = actionUrl;
            JsonArguments = jsonArguments;
        }

        // "/Area/Controller/Action?mkey=..."
        public string ActionUrl { get; }

        public string JsonArguments { get; }

        // The script: posts the screen's form to the action with the arguments (field "jsonArguments").
        public string Buffer()
        {
            string url = HttpUtility.JavaScriptStringEncode(ActionUrl + (ActionUrl.Contains("?") ? "&" : "?") + "jsonArguments=")
                + "'+encodeURIComponent('" + HttpUtility.JavaScriptStringEncode(JsonArguments ?? string.Empty) + "')";
            return "var f=this.form||document.forms[0]; f.action='" + url + "; f.submit(); return false;";
        }
    }
}
