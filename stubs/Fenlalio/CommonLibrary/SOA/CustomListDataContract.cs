// Stand-in for the maker's framework: a list of data contracts on the wire.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>A page of items and whether more exist.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public class CustomListDataContract<T> : IEnumerable<T>
    {
        // An empty list (callers add to Items right after making one).
        public CustomListDataContract()
        {
            this.Items = new CustomList<T>();
        }

        /// <summary>A list holding the given items (none given: no list, as part 024's award save sends no lots).</summary>
        public CustomListDataContract(IEnumerable<T> items)
        {
            this.Items = items == null ? null : new CustomList<T>(items);
        }

        [DataMember]
        public bool HasMoreEntities { get; set; }

        [DataMember]
        public CustomList<T> Items { get; set; }

        /// <summary>The number of items held (none while Items is null).</summary>
        public int Count
        {
            get { return this.Items == null ? 0 : this.Items.Count; }
        }

        /// <summary>Adds an item, making the list on the first one.</summary>
        public void Add(T item)
        {
            if (this.Items == null)
                this.Items = new CustomList<T>();
            this.Items.Add(item);
        }

        /// <summary>Adds the items in their order.</summary>
        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
                this.Add(item);
        }

        /// <summary>Enumerates the items (none while Items is null).</summary>
        public IEnumerator<T> GetEnumerator()
        {
            return this.Items == null ? ((IEnumerable<T>)new T[0]).GetEnumerator() : this.Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
