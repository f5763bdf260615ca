// Stand-in for the maker's framework: the credits check of an action under a credits rule. Before the action runs, the company of the
// user must hold the credits the action (the screen's code and the action code given) costs; without them the action does not run and
// the screen answers the insufficient credits message.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    [AttributeUsage(AttributeTargets.Method, Inherited = true)]
    public class InsufficientCreditsActionFilter : ActionFilterAttribute
    {
        public InsufficientCreditsActionFilter(string actionCode)
        {
            ActionCode = actionCode;
        }

        public string ActionCode { get; }

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            var controller = filterContext.Controller as MVCControllerBase;
            if (controller == null || CreditManagementHelper.HasCredits(controller.CurrentUserContext.CurrentCompanyCode, controller.ScreenCode + "." + ActionCode))
                return;
            controller.Messages.Add(MVCControllerBase.InsufficientCreditsMessage);
            filterContext.Result = new ContentResult { Content = controller.MessagesPanelHtml(), ContentType = "text/html" };
        }
    }
}
