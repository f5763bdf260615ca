// Stand-in for the maker's framework: the older name of the sentence scopes (the plan edit's step names read its LABEL as the
// scope of SentenceTypeDataContract).
namespace Fenlalio.Translator.Services.Contracts.Core
{
    public enum SentenceType
    {
        LABEL = SentenceTypeDataContract.LABEL,
        // The scopes of the sentences kept with the data (an enumeration's values: the contract detail modification view's field
        // names) and of a screen's sentences.
        Db = SentenceTypeDataContract.Db,
        Screen = SentenceTypeDataContract.Screen,
        // The supplier plan edit's procedure texts.
        DPQ = SentenceTypeDataContract.DPQ,
        PPP = SentenceTypeDataContract.PPP
    }
}
