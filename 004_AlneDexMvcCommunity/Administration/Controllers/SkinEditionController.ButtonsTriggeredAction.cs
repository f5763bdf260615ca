// Stand-in for the product's own code: the actions the skin edition's buttons trigger, which one of its generated controller's
// pieces names under the controller (its company field's button opens the company search dialog when the screen's triggered
// action is GoTo_Select) and no file holds. The screen's buttons trigger the one action it declares: nothing in the given code
// sets the framework's triggered action, whose default (none) left the company button with no trigger.
namespace AlneDex.Mvc.Community.Administration.Controllers
{
    public partial class SkinEditionController
    {
        public enum ButtonsTriggeredAction
        {
            GoTo_Select
        }

        public SkinEditionController()
        {
            ButtonTriggeredAction = ButtonsTriggeredAction.GoTo_Select;
        }
    }
}
