// Stand-in for the maker's framework: a text key read as a sentence of a scope (part 024's supplier opportunity dossier workspace
// names its actions menu's entries by their action's name). No sentence store is held: the key is its own text.
namespace Fenlalio.CommonLibrary.MvcLib.Extensions
{
    using Fenlalio.Translator.Services.Contracts.Core;

    public static class SentenceTextExtensions
    {
        public static string WSAsSentence(this string key, SentenceTypeDataContract scope)
        {
            return key;
        }
    }
}
