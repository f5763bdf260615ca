// Stand-in for the maker's framework: a key and its value, as a value (the sentence values a screen serializes for the browser).
namespace Fenlalio.CommonLibrary.Collections
{
    using System;

    [Serializable]
    public struct KeyValueStruct<TKey, TValue>
    {
        public KeyValueStruct(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; }

        public TValue Value { get; }
    }
}
