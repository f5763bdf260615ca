// Stand-in for the product's own code: the business line's own sentence scopes, which part 024's sentences
// (src/Helpers/BusinessLineSentences.TenderingMessagesShowInterestErrorNeedInterestBefore.cs) give as a translator scope (cast to
// SentenceTypeDataContract).
namespace AlneDex.BLTemplate.Services.Contracts
{
    public enum SentenceScopeCode
    {
        MvcBLSentence = (int)Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.BusinessLine
    }
}
