// Stand-in for the maker's framework: a pair of values written out as an object of two members (Key, Value), as a screen's
// sentence values are written into an element's attribute.
namespace Fenlalio.CommonLibrary.Miscelaneous
{
    using System;

    [Serializable]
    public class AnonymousObject<TKey, TValue>
    {
        public AnonymousObject(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
