// Stand-in for the product's own code: sentences of the business line's DataSheetMessages that the Tendering screens read and no
// piece in src/Helpers holds: each read as the pieces read theirs, by its code ("BusinessLine.<area>.<class>.<property>"), without a
// default text (the callers give their own). No text is made up here.
namespace AlneDex.BLTemplate.Mvc.Helpers
{
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Services.Contracts.Core;

    public static partial class BusinessLineSentences
    {
        public static partial class DataSheetMessages
        {
            // The note of a supplier's reply total that includes extra or alternative items (the business item line map's and the
            // award edit's supplier prices cells).
            public static TranslatorValueWrapper LineHasExtraOrAlternative
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = "BusinessLine.DataSheet.DataSheetMessages.LineHasExtraOrAlternative",
                        ScopeCode = SentenceTypeDataContract.Managed,
                        DefaultValue = new StringValueWrapper((string)null)
                    };
                }
            }
        }
    }
}
