// Stand-in for the maker's framework: the types the language context knows (the scopes of its sentences).
namespace Fenlalio.CommonLibrary
{
    public class LanguageContextTypes
    {
        public SentenceTypes SentenceType { get; } = new SentenceTypes();
    }
}
