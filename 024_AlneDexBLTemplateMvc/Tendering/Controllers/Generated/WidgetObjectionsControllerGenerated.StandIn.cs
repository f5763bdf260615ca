// Stand-in for the product's own code: the piece of the generated objections widget controller that declares the title of a
// message's sender (its user and company names), which the first commit's pieces call and the screen's controller overrides.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public abstract partial class WidgetObjectionsControllerGenerated
    {
        protected abstract StringValueWrapper GetObjectionsUserAndCompanyName(object arg0, object arg1);
    }
}
