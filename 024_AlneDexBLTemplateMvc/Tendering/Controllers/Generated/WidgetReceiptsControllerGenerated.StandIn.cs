// Stand-in for the product's own code: the piece of the generated receipts widget controller that declares the translated labels of a
// receipt's document type and event, which the first commit's pieces call and the screen's controller overrides.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

    public abstract partial class WidgetReceiptsControllerGenerated
    {
        protected abstract TranslatorValueWrapper GetDocumentTypeLabelTranslation(object arg0);

        protected abstract TranslatorValueWrapper GetEventTypeLabelTranslation(object arg0);
    }
}
