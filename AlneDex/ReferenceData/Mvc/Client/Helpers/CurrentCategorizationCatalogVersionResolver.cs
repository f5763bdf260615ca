// Product stand-in: the current catalogue version of a category type for the signed-in user.
// The versions come with the reference data, whose service's stand-in keeps none: with none known,
// the version is 0.
namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    using System.Collections.Concurrent;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    public static class CurrentCategorizationCatalogVersionResolver
    {
        private static readonly ConcurrentDictionary<string, int> versions = new ConcurrentDictionary<string, int>();

        public static int GetCurrentCatalogVersion(UserContext userContext, string categoryTypeCode)
        {
            int version;
            return categoryTypeCode != null && versions.TryGetValue(categoryTypeCode, out version) ? version : 0;
        }

        public static string GetCurrentCatalogVersionAsString(UserContext userContext, string categoryTypeCode)
        {
            return GetCurrentCatalogVersion(userContext, categoryTypeCode).ToString();
        }
    }
}
