// Stand-in for the product's own code (no part holds it): the helper the procedure edit's generated actions call after an action
// succeeded, before its credits are charged: the action done on the screen, then the publication of its result. No part holds what
// the product does with them (nothing in the first commit reads what they would record), so the stand-in does nothing.
namespace AlneDex.Mvc.Marketplace.Tendering.Helpers
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    public static class ViewActionHelper
    {
        // The action of the screen given that succeeded on the controller.
        public static void ProcessActionOnView(MVCControllerBase controller, string actionName, string screenName)
        {
        }

        // The publication of the screen's result after a successful action.
        public static void ProcessResultPublication(MVCControllerBase controller, string screenName)
        {
        }
    }
}
