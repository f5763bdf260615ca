// Stand-in for the common helpers library (namespace CodeMadeSimple.Common) that the first commit imports and nobody ships.
using System.Collections.Generic;

namespace CodeMadeSimple.Common
{
    public static class CollectionExtensions
    {
        /// <summary>Adds the item unless the collection already holds it.</summary>
        public static bool AddIfNew<T>(this ICollection<T> collection, T item)
        {
            if (collection.Contains(item))
                return false;
            collection.Add(item);
            return true;
        }
    }
}
