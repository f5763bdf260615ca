// Stand-in for the maker's framework: the scope of the wire that an older sentence scope names (part 024's supplier plan edit's
// procedure type texts).
namespace Fenlalio.Translator.Services.Contracts.Core
{
    public static class SentenceTypeExtensions
    {
        public static SentenceTypeDataContract GetDataContract(this SentenceType sentenceType)
        {
            return (SentenceTypeDataContract)sentenceType;
        }
    }
}
