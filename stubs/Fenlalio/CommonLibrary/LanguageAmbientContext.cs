// Stand-in for the maker's framework: the language context of the core, with the types of its sentences.
namespace Fenlalio.CommonLibrary
{
    public class LanguageAmbientContext
    {
        public LanguageContextTypes Types { get; } = new LanguageContextTypes();
    }
}
