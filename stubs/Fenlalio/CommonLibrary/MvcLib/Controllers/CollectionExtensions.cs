// Stand-in for the maker's framework: the collection extension the controllers call on their
// lists (IncludedScreenCodes.AddIfNew). Some callers name it System.Collections.Generic.
// CollectionExtensions; it is not declared there because part 011's stand-in of the same helper
// (CodeMadeSimple.Common) would then be ambiguous in files that import both namespaces.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System.Collections.Generic;

    public static class CollectionExtensions
    {
        // Adds the item unless the collection holds it already.
        public static void AddIfNew<T>(this ICollection<T> collection, T item)
        {
            if (!collection.Contains(item))
                collection.Add(item);
        }
    }
}
