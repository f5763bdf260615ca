// Stand-in for the maker's framework: the content items (texts an administrator writes for a page zone). Their store is a
// backend that is not rebuilt, so it holds no item.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static class ContentItemManager
    {
        /// <summary>The text of the content item of that code (none: the store holds no item).</summary>
        public static string GetContentItemValue(string itemCode)
        {
            return null;
        }
    }
}
