// Stand-in for the maker's framework: a named value (its name and its value), as the generated screens send a sentence's values to
// the page (serialized as Key and Value, as the other screens' sentence values are).
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;

    [Serializable]
    public class NProperty<TKey, TValue>
    {
        public NProperty(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
