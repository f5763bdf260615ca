// Stand-in for the maker's framework: the older name of the sentence scopes (the plan edit's step names read its LABEL as the
// scope of SentenceTypeDataContract).
namespace Fenlalio.Translator.Services.Contracts.Core
{
    public enum SentenceType
    {
        LABEL = SentenceTypeDataContract.LABEL
    }
}
