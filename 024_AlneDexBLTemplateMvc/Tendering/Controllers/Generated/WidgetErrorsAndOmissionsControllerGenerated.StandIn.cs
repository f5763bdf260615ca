// Stand-in for the product's own code: the piece of the generated errors and omissions widget controller that declares the title
// of a message's sender (its user and company names), which the first commit's pieces call and the screen's controller overrides.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

    public abstract partial class WidgetErrorsAndOmissionsControllerGenerated
    {
        protected abstract TranslatorValueWrapper GetErrorsAndOmissionsUserAndCompanyName(object arg0, object arg1);
    }
}
