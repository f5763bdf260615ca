// Stand-in for the maker's framework: its collection extensions (declared in this namespace).
namespace System.Collections.Generic
{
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
