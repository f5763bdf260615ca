// Stand-in for the maker's framework: a key with its value (a sentence value the screens write into an element's data attribute).
namespace Fenlalio.CommonLibrary.Common
{
    using System;

    [Serializable]
    public class Entry<TKey, TValue>
    {
        public Entry(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; }

        public TValue Value { get; }
    }
}
