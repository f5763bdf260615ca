// Stand-in for the maker's framework: the web application's access to the translator's sentences. The translator
// service is not rebuilt (a backend the first commit does not hold), so no sentence is found: callers fall back to
// their default texts.
namespace Fenlalio.Translator.Services.Contracts.Core
{
    public static class TranslatorManager
    {
        /// <summary>The sentence's text in the language, within the scope; null when the translator holds none.</summary>
        public static string GetSpecificSentenceValue(string sentenceCode, string languageCode, SentenceTypeDataContract sentenceType, string scope)
        {
            return null;
        }

        /// <summary>The same, in the sentence type's own scope (the plan edit's published state).</summary>
        public static string GetSpecificSentenceValue(string sentenceCode, string languageCode, SentenceTypeDataContract sentenceType)
        {
            return GetSpecificSentenceValue(sentenceCode, languageCode, sentenceType, null);
        }

        /// <summary>The sentence's text in the request's language; null when the translator holds none.</summary>
        public static string GetSentenceValue(string sentenceCode, SentenceTypeDataContract sentenceType)
        {
            return null;
        }

        /// <summary>The (default scope) sentence's text in the request's language; null when the translator holds none.</summary>
        public static string GetSentenceValue(string sentenceCode)
        {
            return GetSentenceValue(sentenceCode, SentenceTypeDataContract.Default);
        }

        /// <summary>The sentence's text in the request's language, else the default text given.</summary>
        public static string GetSentenceValue(string sentenceCode, SentenceTypeDataContract sentenceType, string defaultValue)
        {
            return GetSentenceValue(sentenceCode, sentenceType) ?? defaultValue;
        }

        /// <summary>The same, the scope named by its older name (the contract detail modification view's).</summary>
        public static string GetSentenceValue(string sentenceCode, SentenceType sentenceType)
        {
            return GetSentenceValue(sentenceCode, (SentenceTypeDataContract)sentenceType);
        }

        /// <summary>The same with a default text, the scope named by its older name.</summary>
        public static string GetSentenceValue(string sentenceCode, SentenceType sentenceType, string defaultValue)
        {
            return GetSentenceValue(sentenceCode, (SentenceTypeDataContract)sentenceType, defaultValue);
        }
    }
}
