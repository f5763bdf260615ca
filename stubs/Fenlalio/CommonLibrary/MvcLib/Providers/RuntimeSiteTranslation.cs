// Stand-in for the maker's framework: the site's translations: a text named by its sentence code, in the request's language (the
// translator's default scope), else the code itself.
namespace Fenlalio.CommonLibrary.MvcLib.Providers
{
    public class RuntimeSiteTranslation
    {
        public string Translate(string sentenceCode)
        {
            return Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(sentenceCode, Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, sentenceCode);
        }
    }
}
