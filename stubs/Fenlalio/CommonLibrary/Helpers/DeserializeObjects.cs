// Stand-in for the maker's framework: an object as JSON text (the team edit passes a workflow hook so to the workflow screens).
namespace Fenlalio.CommonLibrary.Helpers
{
    using System.Web.Script.Serialization;

    public static class DeserializeObjects
    {
        public static string SerializeObject(object value)
        {
            return new JavaScriptSerializer().Serialize(value);
        }
    }
}
