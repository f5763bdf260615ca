// Stand-in for the maker's framework: a key and its value (a format argument of a sentence: an empty key and the text).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System;

    [Serializable]
    public class Group<TKey, TValue>
    {
        public Group(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
