// Stand-in for the product's own code: the piece of the registry configuration edit's generated controller that declares its custom
// transform DecodeHtml (the group warning literal reads it; the screen's controller overrides it), which no first-commit piece holds.
// Unless overridden, a node's text is shown as it is.
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public abstract partial class CompanyRegistryConfigEditControllerGenerated
    {
        protected virtual StringValueWrapper DecodeHtml(object arg0)
        {
            return arg0 == null ? null : new StringValueWrapper(arg0.ToString());
        }
    }
}
