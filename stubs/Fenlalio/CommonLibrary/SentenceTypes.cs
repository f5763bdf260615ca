// Stand-in for the maker's framework: the scopes of the sentences, as the language context gives them.
namespace Fenlalio.CommonLibrary
{
    using Fenlalio.Translator.Services.Contracts.Core;

    public class SentenceTypes
    {
        // A grid column's values.
        public SentenceTypeDataContract Column => SentenceTypeDataContract.Column;
    }
}
