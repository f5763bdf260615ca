// Stand-in for the maker's framework: values written into the page's scripts.
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System.Web.Script.Serialization;

    public static class JSUtils
    {
        // The value as JSON.
        public static string JSSerialize(object value)
        {
            return new JavaScriptSerializer().Serialize(value);
        }
    }
}
