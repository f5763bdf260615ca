// Stand-in for the maker's framework: the script of an auto-refresh element: every interval (ms) it calls the screen's action (with
// the model's key and its arguments) through ajax and runs what it answers.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions
{
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public class MVCViewAutoRefreshInstruction
    {
        public MVCControllerBase Controller { get; set; }

        public MVCViewArgumentCollection Arguments { get; set; }

        public IValueWrapper<string> AreaName { get; set; }

        public IValueWrapper<string> ControllerName { get; set; }

        public IValueWrapper<string> ActionName { get; set; }

        public IValueWrapper<string> ModelKey { get; set; }

        public int Interval { get; set; }

        public MVCViewAutoRefresh AutoRefreshElement { get; set; }

        public IValueWrapper<string> JSMethodName { get; set; }

        private static string Text(IValueWrapper<string> value)
        {
            return value != null && value.HasValue ? value.Value : string.Empty;
        }

        // The action's URL, with the model's key and the arguments' values as they stand.
        public string Url()
        {
            string url = "/" + Text(AreaName) + "/" + Text(ControllerName) + "/" + Text(ActionName) + "?mkey=" + HttpUtility.UrlEncode(Text(ModelKey));
            if (Arguments != null)
                foreach (MVCViewArgument argument in Arguments)
                {
                    var value = argument.Value as IValueWrapper;
                    url += "&" + HttpUtility.UrlEncode(argument.Name) + "=" + HttpUtility.UrlEncode(value != null && value.HasValue ? value.ToString() : string.Empty);
                }
            return url;
        }

        public void Render(HtmlTextWriter writer)
        {
            string method = Text(JSMethodName);
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text/javascript");
            writer.RenderBeginTag(HtmlTextWriterTag.Script);
            writer.Write("function " + method + "(){$.get('" + HttpUtility.JavaScriptStringEncode(Url()) + "',function(r){$('body').append(r);});}"
                + "setTimeout(" + method + "," + Interval + ");");
            writer.RenderEndTag();
        }
    }
}
