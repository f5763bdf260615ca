// Stand-in for the maker's framework: a translated text (one value per language) read as the text of the signed-in user's
// language (the first text there is when it has none in that language), as the screens read a multi-language node's value.
namespace Fenlalio.CommonLibrary.Common
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;

    public static class MultiLanguageTextExtensions
    {
        public static string ToLower(this MultiLanguageDataContractValueCollection<string> values)
        {
            if (values == null || values.Count == 0)
                return string.Empty;
            string language = UserContext.CurrentUserContext?.CurrentLanguage;
            MultiLanguageDataContractValue<string> match = values.FirstOrDefault(v => string.Equals(v.Language, language, StringComparison.OrdinalIgnoreCase)) ?? values.First();
            return (match.Value ?? string.Empty).ToLower();
        }
    }
}
