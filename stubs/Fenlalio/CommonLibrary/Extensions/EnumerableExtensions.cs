// Stand-in for the maker's framework: extension methods over sequences (members the parts call).
namespace Fenlalio.CommonLibrary.Extensions
{
    using System;
    using System.Collections.Generic;

    public static class EnumerableExtensions
    {
        /// <summary>Runs the action on each item, in order.</summary>
        public static void Each<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (T item in items)
                action(item);
        }
    }
}
