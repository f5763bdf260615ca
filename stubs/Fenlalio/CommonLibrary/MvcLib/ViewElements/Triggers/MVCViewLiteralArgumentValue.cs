// Stand-in for the maker's framework: an argument whose value is written as it is: a quoted text,
// or (AvoidCommas) a script expression read in the browser when the trigger fires.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web;

    public class MVCViewLiteralArgumentValue : IMVCViewArgumentValue
    {
        public MVCViewLiteralArgumentValue()
        {
        }

        // A text or a wrapper given as an object.
        public MVCViewLiteralArgumentValue(object value)
        {
            Value = value;
        }

        // A text, or a wrapper (a model node ...) whose value is read when the script is written.
        public object Value { get; set; }

        // The value given as a text (the name some screens set it under).
        public string Literal
        {
            get { return Value as string; }
            set { Value = value; }
        }

        // The value is a script expression, not a text: written without quotes.
        public bool AvoidCommas { get; set; }

        // The value goes into the URL as it is (a literal is never URL-encoded here).
        public bool AvoidEncode { get; set; }

        public string GetArgumentScript()
        {
            string value = MVCViewElementCallActionTrigger.ValueOf(Value);
            return AvoidCommas ? value : "'" + HttpUtility.JavaScriptStringEncode(value) + "'";
        }
    }
}
