// Stand-in for the maker's framework: the list the data contracts and models carry.
namespace Fenlalio.CommonLibrary.Collections
{
    using System;
    using System.Collections.Generic;

    /// <summary>A list that knows whether more entities exist beyond the ones it holds (paging).</summary>
    [Serializable]
    public class CustomList<T> : List<T>
    {
        public CustomList()
        {
        }

        public CustomList(IEnumerable<T> collection) : base(collection)
        {
        }

        public CustomList(params T[] items) : base(items)
        {
        }

        /// <summary>The items as an array (another generator version reads a format's values so).</summary>
        public static implicit operator T[](CustomList<T> list)
        {
            return list == null ? null : list.ToArray();
        }

        /// <summary>The items: the list itself (another version reads them so: part 024's contract notice view).</summary>
        public CustomList<T> Items => this;

        /// <summary>True when the source holds more entities than this page.</summary>
        public bool HasMoreEntities { get; set; }

        // Told of each item added through Add (a list that stands for another, see MessageList).
        [NonSerialized]
        internal Action<T> Added;

        /// <summary>Adds the item at the end.</summary>
        public new void Add(T item)
        {
            base.Add(item);
            Added?.Invoke(item);
        }

        /// <summary>The items that match, as a list of the same kind.</summary>
        public new CustomList<T> FindAll(Predicate<T> match)
        {
            return new CustomList<T>(base.FindAll(match));
        }
    }
}
