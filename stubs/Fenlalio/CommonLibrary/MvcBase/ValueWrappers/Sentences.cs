// Stand-in for the maker's framework: the sentence scopes by the names a translated text's ScopeCode is given (the company feedback
// review's currency selects name the help text's and the title's).
namespace Fenlalio.CommonLibrary.MvcBase.ValueWrappers
{
    using Fenlalio.Translator.Services.Contracts.Core;

    public static class Sentences
    {
        public static class ScopeCode
        {
            public const SentenceTypeDataContract MouseOver = SentenceTypeDataContract.MouseOver;

            public const SentenceTypeDataContract Title = SentenceTypeDataContract.Title;
        }
    }
}
