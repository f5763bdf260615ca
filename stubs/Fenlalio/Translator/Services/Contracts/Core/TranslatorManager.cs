// Stand-in for the maker's framework: the translated text of a sentence. The translator's sentences are not part of this
// program, so a sentence shows its code, as the translator shows a sentence it does not hold.
namespace Fenlalio.Translator.Services.Contracts.Core
{
    public static class TranslatorManager
    {
        public static string GetSentenceValue(string sentenceCode, SentenceTypeDataContract scope)
        {
            return sentenceCode;
        }
    }
}
