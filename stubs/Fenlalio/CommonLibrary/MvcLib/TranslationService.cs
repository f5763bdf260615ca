// Stand-in for the maker's framework: the translation of a sentence by its key, as a screen's generated code asks it (part 024's
// buyer dossier work area's tasks widget). No translator service is rebuilt, so no sentence has a translation: the text is the
// default given (or, with none, the key), as the translated value wrappers give it.
namespace Fenlalio.CommonLibrary.MvcLib
{
    public static class TranslationService
    {
        public static string GetTranslation(string key, string defaultText)
        {
            return defaultText ?? key;
        }
    }
}
