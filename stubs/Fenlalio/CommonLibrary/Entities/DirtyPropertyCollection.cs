// Stand-in for the maker's framework: the names of an entity's changed properties with the value
// each had before its first change; enumerates the names.
namespace Fenlalio.CommonLibrary.Entities
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    [Serializable]
    public class DirtyPropertyCollection : IEnumerable<string>
    {
        private readonly Dictionary<string, object> originalValues = new Dictionary<string, object>();

        public int Count
        {
            get { return originalValues.Count; }
        }

        public IEnumerable<string> Keys
        {
            get { return originalValues.Keys; }
        }

        internal void Add(string propertyName, object originalValue)
        {
            if (!originalValues.ContainsKey(propertyName))
            {
                originalValues.Add(propertyName, originalValue);
            }
        }

        internal object GetOriginalValue(string propertyName)
        {
            object value;
            return originalValues.TryGetValue(propertyName, out value) ? value : null;
        }

        internal void Clear()
        {
            originalValues.Clear();
        }

        public IEnumerator<string> GetEnumerator()
        {
            return originalValues.Keys.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
