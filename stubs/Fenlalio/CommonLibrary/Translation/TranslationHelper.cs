// Stand-in for the maker's framework: the text of a key of a group of translation resources, for the screen that asks (part 024's
// comparative analysis management's search button). No resource file of the product is here, so no text is known: as the part's
// resource stand-ins do, the lookup answers the key it is asked for.
namespace Fenlalio.CommonLibrary.Translation
{
    public static class TranslationHelper
    {
        public static string GetTranslation(string resourceGroup, string resourceKey, object context)
        {
            return resourceKey;
        }
    }
}
