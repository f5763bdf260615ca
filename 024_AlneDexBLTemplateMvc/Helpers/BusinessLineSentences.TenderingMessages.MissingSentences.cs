// Stand-in for the product's own code: sentences of TenderingMessages that the Tendering screens read and no piece in src/Helpers
// holds (neither property nor field): each read as the pieces read theirs, by its code ("BusinessLine.<area>.<class>.<property>"),
// without a default text (the framework's translator then shows the sentence by its code). No text is made up here.
namespace AlneDex.BLTemplate.Mvc.Helpers
{
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Services.Contracts.Core;

    public static partial class BusinessLineSentences
    {
        public static partial class TenderingMessages
        {
            // The message recipients selection's button that clears its search.
            public static TranslatorValueWrapper Reset
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = "BusinessLine.Tendering.TenderingMessages.Reset",
                        ScopeCode = SentenceTypeDataContract.Static,
                        DefaultValue = new StringValueWrapper((string)null)
                    };
                }
            }

            // The validation messages area of the SPGR item edit (a screen code its page includes).
            public static TranslatorValueWrapper ModalCodeSPGRValidationMessagesArea
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = "BusinessLine.Tendering.TenderingMessages.ModalCodeSPGRValidationMessagesArea",
                        ScopeCode = SentenceTypeDataContract.Static,
                        DefaultValue = new StringValueWrapper((string)null)
                    };
                }
            }
        }
    }
}
