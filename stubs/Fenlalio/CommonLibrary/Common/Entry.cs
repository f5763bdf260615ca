// Stand-in for the maker's framework: a sentence value the screens write into an element's data attribute: the framework's pair
// of values (CommonObjects.Pair) under the name these screens give it.
namespace Fenlalio.CommonLibrary.Common
{
    using System;
    using Fenlalio.CommonLibrary.CommonObjects;

    [Serializable]
    public class Entry<TKey, TValue> : Pair<TKey, TValue>
    {
        public Entry(TKey key, TValue value)
            : base(key, value)
        {
        }
    }
}
