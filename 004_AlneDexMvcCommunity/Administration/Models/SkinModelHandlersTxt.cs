// Stand-in for the product's own code: the sentences of the skin edition's steps that the skin edition model's validator names (the
// scope of the step labels whose translated text titles a step's messages), which no file holds.
namespace AlneDex.Mvc.Community.Administration.Models
{
    using Fenlalio.Translator.Services.Contracts.Core;

    public static class SkinModelHandlersTxt
    {
        public static class stpSkinHeader
        {
            public static class lblHeader
            {
                public const SentenceTypeDataContract ScopeCode = SentenceTypeDataContract.FormLabel;
            }
        }

        public static class stpSkinContent
        {
            public static class lblHTMLContent
            {
                public const SentenceTypeDataContract ScopeCode = SentenceTypeDataContract.FormLabel;
            }
        }
    }
}
