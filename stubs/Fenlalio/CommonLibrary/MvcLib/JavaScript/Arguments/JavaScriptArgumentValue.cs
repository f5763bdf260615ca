// Stand-in for the maker's framework: an argument written into a script as it is (a literal or an expression of the page).
namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Arguments
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public class JavaScriptArgumentValue : IMVCViewArgumentValue
    {
        public string Value { get; set; }

        public string GetArgumentScript()
        {
            return Value;
        }
    }
}
