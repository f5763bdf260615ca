// Stand-in for the maker's framework: the short names of sentence scopes (members the parts name).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using Fenlalio.Translator.Services.Contracts.Core;

    public static class SentenceScope
    {
        // The scope of plain texts (part 024's flat tree row labels).
        public const SentenceTypeDataContract TXT = SentenceTypeDataContract.Text;
    }
}
