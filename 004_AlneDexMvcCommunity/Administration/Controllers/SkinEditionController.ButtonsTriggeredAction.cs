// Stand-in for the product's own code: the actions the skin edition's buttons trigger, which one of its generated controller's
// pieces names under the controller (its company field's button opens the company search dialog when the screen's triggered
// action is GoTo_Select) and no file holds.
namespace AlneDex.Mvc.Community.Administration.Controllers
{
    public partial class SkinEditionController
    {
        public enum ButtonsTriggeredAction
        {
            GoTo_Select
        }
    }
}
