// Stand-in for the maker's framework: one handler (Method) on an element of the page (ElementId) for an event (Trigger) of the elements
// under it that the selector finds, those put in later too.
namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery
{
    using System.Web;

    public class DelegateTriggerItem : JavaScriptActionItem
    {
        public string ElementId { get; set; }

        public string Method { get; set; }

        public string Selector { get; set; }

        public string Trigger { get; set; }

        public override string GetScript()
        {
            return "$('#" + HttpUtility.JavaScriptStringEncode(ElementId) + "').on('" + HttpUtility.JavaScriptStringEncode(Trigger) + "','"
                + HttpUtility.JavaScriptStringEncode(Selector) + "'," + Method + ");";
        }
    }
}
