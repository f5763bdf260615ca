// Stand-in for the maker's framework: the base path of an application of the platform. Every screen part runs in the one web
// application (part 009), so each application's base path is that application's own.
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    using System.Web;
    using Fenlalio.CommonLibrary.Common;

    public static class UrlResolver
    {
        public static string GetApplicationBasePath(ApplicationNamesEnum application)
        {
            return HttpRuntime.AppDomainAppVirtualPath ?? "/";
        }
    }
}
