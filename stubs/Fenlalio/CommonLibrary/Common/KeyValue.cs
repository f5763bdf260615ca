// Stand-in for the maker's framework: a key and its value (the screens serialize lists of them into their links' attributes).
namespace Fenlalio.CommonLibrary.Common
{
    using System;

    [Serializable]
    public class KeyValue<TKey, TValue>
    {
        public KeyValue(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
