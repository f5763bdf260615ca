// Stand-in for the maker's framework: calls a script function of the page with its arguments.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Linq;
    using System.Web;

    public class MVCViewElementJavascriptMethodCallTrigger : MVCViewElementTrigger
    {
        public override string MethodName { get; set; }

        // The element clicked (the script's "this") goes to the function before the arguments.
        public bool InsertThisLiteralAsFirstArgument { get; set; }

        public override string GetScript(MVCViewElement element)
        {
            var arguments = Arguments == null ? Enumerable.Empty<string>() : Arguments.Select(a =>
            {
                var scripted = a.Value as IMVCViewArgumentValue;
                return scripted != null ? scripted.GetArgumentScript() : "'" + HttpUtility.JavaScriptStringEncode(MVCViewElementCallActionTrigger.ValueOf(a.Value)) + "'";
            });
            if (InsertThisLiteralAsFirstArgument)
                arguments = new[] { "this" }.Concat(arguments);
            string message = MVCViewElementCallActionTrigger.ValueOf(ConfirmationMessage);
            string ask = message.Length > 0 ? "if(!confirm('" + HttpUtility.JavaScriptStringEncode(message) + "')) return false; " : string.Empty;
            return ask + MethodName + "(" + string.Join(",", arguments) + ");";
        }
    }
}
