// Stand-in for the maker's framework: goes to an action of a controller (a GET of its URL with the arguments).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    public class MVCViewElementRedirectToActionTrigger : MVCViewElementCallActionTrigger
    {
        public MVCViewElementRedirectToActionTrigger()
        {
            Method = HttpVerbs.Get;
        }

        // The controller of the screen that holds the element.
        public MVCControllerBase Controller { get; set; }

        // The release (application) whose screen the action is in; the web application serves one, so the URL leaves it out.
        public string ReleaseName { get; set; }

        // The screen is shown as a modal window: the window that opened it goes to the action, and the modal closes.
        public bool? IsModal { get; set; }

        // The request the action is called with (a GET unless set).
        public RequestTypeEnum RequestType
        {
            get { return Method == HttpVerbs.Post ? RequestTypeEnum.Post : RequestTypeEnum.Get; }
            set { Method = value == RequestTypeEnum.Post ? HttpVerbs.Post : HttpVerbs.Get; }
        }

        public override string GetScript(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            if (IsModal != true)
                return base.GetScript(element);
            return "var w=window.opener||window.parent; w.location.href=" + UrlScript() + "; if (w!==window) window.close(); return false;";
        }
    }
}
