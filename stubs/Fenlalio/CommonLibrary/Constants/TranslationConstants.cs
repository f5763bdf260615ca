// Stand-in for the maker's framework: the static sentences of a screen, each by its key with the text it shows by default (part
// 024's supplier opportunity dossier workspace detail names its new tab link and its detail button so), optionally with the values
// of its placeholders. No sentence store is held: the default text is shown.
namespace Fenlalio.CommonLibrary.Constants
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public static class TranslationConstants
    {
        public static StringValueWrapper GetStaticTranslationString(string key, StringValueWrapper defaultText)
        {
            return defaultText;
        }

        public static StringValueWrapper GetStaticTranslationString(string key, StringValueWrapper defaultText, object[] values)
        {
            return defaultText;
        }
    }
}
