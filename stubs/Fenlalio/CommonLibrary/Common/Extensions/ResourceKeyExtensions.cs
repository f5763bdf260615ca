// Stand-in for the maker's framework: the text of a resource key (part 024's amendment settings dialog reads the help text of its
// other compliance's description from its model's resource key so). No resource file is rebuilt: the key reads as the framework's
// resources helper reads it.
namespace Fenlalio.CommonLibrary.Common.Extensions
{
    public static class ResourceKeyExtensions
    {
        public static string RetrieveResourceValue(this string resourceKey)
        {
            return Fenlalio.CommonLibrary.Helpers.ResourcesHelper.Translate(resourceKey);
        }
    }
}
