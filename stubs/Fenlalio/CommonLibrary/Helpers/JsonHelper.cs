// Stand-in for the maker's framework: JSON for the client side.
namespace Fenlalio.CommonLibrary.Helpers
{
    using System.Web.Script.Serialization;

    public static class JsonHelper
    {
        // JSON of the object, for an HTML attribute (the writer encodes the quotes).
        public static string SerializeToHtmlAttribute(this object value)
        {
            return new JavaScriptSerializer().Serialize(value);
        }

        public static string SerializeToHtmlAttribute<T>(this T value)
        {
            return new JavaScriptSerializer().Serialize(value);
        }

        // Two values serialized as one JSON object (First, Second): the framework's pair under the name the screens use here.
        public class Pair<TFirst, TSecond> : Fenlalio.CommonLibrary.CommonObjects.Pair<TFirst, TSecond>
        {
            public Pair(TFirst first, TSecond second)
                : base(first, second)
            {
            }
        }

        // JSON of the value (the math engine's calculation model for the page's script).
        public static string JsonSerializer<T>(T value)
        {
            return new JavaScriptSerializer().Serialize(value);
        }
    }
}
