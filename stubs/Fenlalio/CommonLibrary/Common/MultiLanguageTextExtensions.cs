// Stand-in for the maker's framework: a translated text (one value per language) read as the text of the signed-in user's
// language (the first text there is when it has none in that language), as the screens read a multi-language node's value.
namespace Fenlalio.CommonLibrary.Common
{
    using Fenlalio.CommonLibrary.SOA;

    public static class MultiLanguageTextExtensions
    {
        public static string ToLower(this MultiLanguageDataContractValueCollection<string> values)
        {
            string text = values;
            return (text ?? string.Empty).ToLower();
        }
    }
}
