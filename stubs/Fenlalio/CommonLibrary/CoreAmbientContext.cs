// Stand-in for the maker's framework: the core's ambient context, with its language context.
namespace Fenlalio.CommonLibrary
{
    public class CoreAmbientContext
    {
        public LanguageAmbientContext LanguageContext { get; } = new LanguageAmbientContext();
    }
}
