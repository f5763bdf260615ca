// Stand-in for the maker's framework: goes back to the screen that opened this one (its URL), or,
// with none, to the fall-back action.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewElementRedirectToRefererTrigger : MVCViewElementTrigger
    {
        public MVCViewElementRedirectToRefererTrigger()
        {
        }

        public MVCViewElementRedirectToRefererTrigger(MVCViewElementCallActionTrigger fallBackAction)
        {
            FallBackAction = fallBackAction;
        }

        public MVCControllerBase Controller { get; set; }

        // The URL of the opener, read when the script is written.
        public Func<IValueWrapper<string>> Referer { get; set; }

        public MVCViewElementCallActionTrigger FallBackAction { get; set; }

        public override string GetScript(MVCViewElement element)
        {
            IValueWrapper<string> referer = Referer?.Invoke();
            if (referer != null && referer.HasValue && !string.IsNullOrEmpty(referer.Value))
                return "window.location.href='" + HttpUtility.JavaScriptStringEncode(referer.Value) + "'; return false;";
            return FallBackAction != null ? FallBackAction.GetScript(element) : "history.back(); return false;";
        }
    }
}
