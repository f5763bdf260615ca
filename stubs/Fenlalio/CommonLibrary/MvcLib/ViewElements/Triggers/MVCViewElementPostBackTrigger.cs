// Stand-in for the maker's framework: posts the screen's form back to an action.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web.Mvc;

    public class MVCViewElementPostBackTrigger : MVCViewElementCallActionTrigger
    {
        public MVCViewElementPostBackTrigger()
        {
            Method = HttpVerbs.Post;
        }

        // Posts to the action without the fields of the screen's form.
        public bool BypassFormSubmit { get; set; }

        public override string GetScript(MVCViewElement element)
        {
            if (!BypassFormSubmit)
                return base.GetScript(element);
            return "var f=document.createElement('form'); f.method='post'; f.action=" + UrlScript() + "; document.body.appendChild(f); f.submit(); return false;";
        }
    }
}
