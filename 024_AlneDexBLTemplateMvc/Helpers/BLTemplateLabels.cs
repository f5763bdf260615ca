// Stand-in for the product's own code: labels of the business-line screens that their pieces read and no file holds (part 024's
// contract notice view warns with one when a reply's documents are all confidential), each read by its code, without a default text
// (the framework's translator then shows the label by its code). No text is made up here.
namespace AlneDex.BLTemplate.Mvc
{
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Services.Contracts.Core;

    public static class BLTemplateLabels
    {
        public static class TenderingLabels
        {
            public static TranslatorValueWrapper CURRENT_USER_IS_NOT_ALLOWED_TO_ACCESS_CONFIDENTIAL_DOCUMENTS => new TranslatorValueWrapper()
            {
                ScreenCode = "BLTemplateLabels.TenderingLabels.CURRENT_USER_IS_NOT_ALLOWED_TO_ACCESS_CONFIDENTIAL_DOCUMENTS",
                ScopeCode = SentenceTypeDataContract.Static,
                DefaultValue = new StringValueWrapper((string)null)
            };
        }
    }
}
