// Stand-in for the maker's framework: the static files are served by the application itself, under its root.
namespace Fenlalio.CommonLibrary.AOP
{
    using System.Web;

    public class StaticContentHelper : IStaticContentHelper
    {
        public string GetFileUrl(string path)
        {
            return VirtualPathUtility.ToAbsolute("~/" + (path ?? string.Empty).TrimStart('/'));
        }
    }
}
