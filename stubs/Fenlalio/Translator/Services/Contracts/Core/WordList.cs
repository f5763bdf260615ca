// Stand-in for the maker's framework: the scopes of the translator's sentences under the names of its word lists (part 024's procedure
// reply edit names its steps' names so).
namespace Fenlalio.Translator.Services.Contracts.Core
{
    public static class WordList
    {
        public const SentenceTypeDataContract Screens = SentenceTypeDataContract.Screen;
    }
}
