// Stand-in for the maker's framework: reads the text a translation mark holds ("{translate:<code>_<text>}": the text after the code's
// last separator), the text shown where no translation is found.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public static class TranslatorHelper
    {
        public static string ExtractOriginalMessage(string message)
        {
            const string prefix = "{translate:";
            if (message == null || !message.StartsWith(prefix) || !message.EndsWith("}"))
                return message;
            string inner = message.Substring(prefix.Length, message.Length - prefix.Length - 1);
            int separator = inner.LastIndexOf('_');
            return separator < 0 ? inner : inner.Substring(separator + 1);
        }
    }
}
