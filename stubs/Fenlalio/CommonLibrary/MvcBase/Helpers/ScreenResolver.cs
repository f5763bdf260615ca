// Stand-in for the maker's framework: the URL of a screen's action from its code ("Release.Area.Controller"). This web application
// answers the screens of every application.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System.Web;
    using Fenlalio.CommonLibrary.Common;

    public static class ScreenResolver
    {
        public static string GetScreenLink(string screenCode, string action, ApplicationNamesEnum? application = null)
        {
            string[] names = screenCode.Split('.');
            return VirtualPathUtility.ToAbsolute("~/" + names[names.Length - 2] + "/" + names[names.Length - 1] + "/" + action);
        }

        // The path the application's screens answer under: this web application's own (none at the site's root).
        public static string GetApplicationBasePath(ApplicationNamesEnum application)
        {
            return HttpContext.Current == null ? string.Empty : HttpContext.Current.Request.ApplicationPath.TrimEnd('/');
        }
    }
}
