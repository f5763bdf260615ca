// Stand-in for the maker's framework: a call of a script function of the page (MethodName) with its arguments.
namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public class ExecuteStaticMethodItem : JavaScriptActionItem
    {
        public ExecuteStaticMethodItem()
        {
            Arguments = new MVCViewArgumentCollection();
        }

        public string MethodName { get; set; }

        public MVCViewArgumentCollection Arguments { get; set; }

        public override string GetScript()
        {
            return MethodName + "(" + string.Join(",", Arguments.Select(a => a.Value is IMVCViewArgumentValue
                ? ((IMVCViewArgumentValue)a.Value).GetArgumentScript()
                : "'" + System.Web.HttpUtility.JavaScriptStringEncode(a.Value?.ToString() ?? string.Empty) + "'")) + ");";
        }
    }
}
