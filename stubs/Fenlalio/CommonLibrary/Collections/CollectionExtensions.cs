// Stand-in for the maker's framework: Each over a list or an array, under the collections' namespace (the contract notice
// management's pieces call it so), and AddIfNew on a list (part 024's business item line map's other criteria rows).
namespace Fenlalio.CommonLibrary.Collections
{
    using System;
    using System.Collections.Generic;

    public static class CollectionExtensions
    {
        /// <summary>Runs the action on each item of the list, in order.</summary>
        public static void Each<T>(this List<T> items, Action<T> action)
        {
            foreach (T item in items)
                action(item);
        }

        /// <summary>Runs the action on each key of a dictionary, in order (part 024's award helper saves its line values so).</summary>
        public static void Each<TKey, TValue>(this Dictionary<TKey, TValue>.KeyCollection keys, Action<TKey> action)
        {
            foreach (TKey key in keys)
                action(key);
        }

        /// <summary>Runs the action on each item of the array, in order.</summary>
        public static void Each<T>(this T[] items, Action<T> action)
        {
            foreach (T item in items)
                action(item);
        }

        /// <summary>Adds the item unless the list already holds it; whether it was added.</summary>
        public static bool AddIfNew<T>(this List<T> items, T item)
        {
            if (items.Contains(item))
                return false;
            items.Add(item);
            return true;
        }
    }
}
