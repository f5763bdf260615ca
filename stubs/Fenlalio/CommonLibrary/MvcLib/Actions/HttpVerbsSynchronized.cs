// Stand-in for the maker's framework: the HTTP verbs by which a trigger's action is called and waited for (part 024's amendment
// settings dialog posts its budget origin totals so): the MVC verbs under the framework's name.
namespace Fenlalio.CommonLibrary.MvcLib.Actions
{
    using System.Web.Mvc;

    public static class HttpVerbsSynchronized
    {
        public const HttpVerbs Post = HttpVerbs.Post;
    }
}
