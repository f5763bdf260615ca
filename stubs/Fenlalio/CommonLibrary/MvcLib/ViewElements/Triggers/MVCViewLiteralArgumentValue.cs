// Stand-in for the maker's framework: an argument whose value is written as it is: a quoted text,
// or (AvoidCommas) a script expression read in the browser when the trigger fires.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web;

    public class MVCViewLiteralArgumentValue : IMVCViewArgumentValue
    {
        public MVCViewLiteralArgumentValue(string value)
        {
            Value = value;
        }

        public string Value { get; }

        // The value is a script expression, not a text: written without quotes.
        public bool AvoidCommas { get; set; }

        public string GetArgumentScript()
        {
            return AvoidCommas ? Value : "'" + HttpUtility.JavaScriptStringEncode(Value ?? string.Empty) + "'";
        }
    }
}
