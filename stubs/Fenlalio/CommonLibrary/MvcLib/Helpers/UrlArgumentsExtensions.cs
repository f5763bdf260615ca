// Stand-in for the maker's framework: the arguments of a URL's query string (name and value), as a screen's triggers carry them.
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public static class UrlArgumentsExtensions
    {
        // "/A/C/Index?perspective=All&reference=x" -> perspective=All, reference=x (each value a StringValueWrapper); null for no URL.
        public static List<MVCViewArgument> GetUrlArguments(this string url)
        {
            if (url == null)
                return null;
            var arguments = new List<MVCViewArgument>();
            int query = url.IndexOf('?');
            if (query < 0)
                return arguments;
            var values = HttpUtility.ParseQueryString(url.Substring(query + 1));
            foreach (string name in values.AllKeys)
                if (name != null)
                    arguments.Add(new MVCViewArgument { Name = name, Value = new StringValueWrapper(values[name]) });
            return arguments;
        }
    }
}
