// Stand-in for the maker's framework: where a request was routed to (the area of the controller that answers it, as its route
// names it).
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System.Web.Mvc;

    public static class MVCControllerRouter
    {
        // The area the controller's request was routed to.
        public static string GetCurrentAreaName(ControllerBase controller)
        {
            return controller?.ControllerContext?.RouteData?.DataTokens["area"] as string;
        }
    }
}
