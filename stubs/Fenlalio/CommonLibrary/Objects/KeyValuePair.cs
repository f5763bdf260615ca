// Stand-in for the maker's framework: a key and its value, which the screens write into an element's attributes as JSON.
namespace Fenlalio.CommonLibrary.Objects
{
    using System;

    [Serializable]
    public class KeyValuePair<TKey, TValue>
    {
        public KeyValuePair(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
