// Stand-in for the product's own code: reads a common language resource by its key. No resource file of the product is held,
// so the key stands as its text.
namespace Resources.EverydayCommon.Helpers
{
    public static class ResourcesHelper
    {
        public static string GetString(string key)
        {
            return key;
        }
    }
}
