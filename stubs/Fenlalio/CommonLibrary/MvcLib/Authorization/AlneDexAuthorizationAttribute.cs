// Stand-in for the maker's framework: the base of the product's generated authorization attributes of an action (part 024's
// DeliveryPanelSubmitAuthorization ...). Their rules read the screen's model, so the check runs once the controller has restored it
// (as an action filter); an action whose rules fail is refused (403: the user is signed in, the rule forbids it) and does not run.
namespace Fenlalio.CommonLibrary.MvcLib.Authorization
{
    using System;
    using System.Web.Mvc;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public abstract class AlneDexAuthorizationAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (!ValidateAuthorizationRules(new AuthorizationContext(filterContext, filterContext.ActionDescriptor)))
                filterContext.Result = new HttpStatusCodeResult(403);
        }

        protected abstract bool ValidateAuthorizationRules(AuthorizationContext filterContext);
    }
}
