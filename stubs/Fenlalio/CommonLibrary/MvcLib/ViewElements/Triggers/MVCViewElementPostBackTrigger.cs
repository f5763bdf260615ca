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
    }
}
