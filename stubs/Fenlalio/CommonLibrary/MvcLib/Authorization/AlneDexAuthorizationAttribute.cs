// Stand-in for the maker's framework: the base of a screen action's authorization attribute. The screen's attribute holds the
// rule (ValidateAuthorizationRules, on the screen's model); an action whose rule does not hold is refused (403).
namespace Fenlalio.CommonLibrary.MvcLib.Authorization
{
    using System;
    using System.Net;
    using System.Web.Mvc;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false)]
    public abstract class AlneDexAuthorizationAttribute : ActionFilterAttribute
    {
        protected abstract bool ValidateAuthorizationRules(AuthorizationContext filterContext);

        // Checked once the controller has its model (the rules read it), before the action runs.
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (!ValidateAuthorizationRules(new AuthorizationContext(filterContext, filterContext.ActionDescriptor)))
                filterContext.Result = new HttpStatusCodeResult(HttpStatusCode.Forbidden);
        }
    }
}
