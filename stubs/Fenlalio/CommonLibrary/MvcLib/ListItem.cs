// Stand-in for the maker's framework: a list entry of a key and its value, which the screens write into an element's attributes as
// JSON (a label's sentence values).
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System;

    [Serializable]
    public class ListItem<TKey, TValue>
    {
        public ListItem(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
