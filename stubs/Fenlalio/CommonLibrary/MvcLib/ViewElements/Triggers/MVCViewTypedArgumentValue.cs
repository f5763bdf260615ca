// Stand-in for the maker's framework: an argument whose value is fixed when the trigger is built, sent as a URL-encoded text.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System;
    using System.Globalization;
    using System.Web;

    public class MVCViewTypedArgumentValue<T> : IMVCViewArgumentValue
    {
        public T Value { get; set; }

        public string GetArgumentScript()
        {
            string text = Convert.ToString(Value, CultureInfo.InvariantCulture) ?? string.Empty;
            return "'" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(text)) + "'";
        }
    }
}
