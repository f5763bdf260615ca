// Stand-in for the maker's framework: a key and value pair of given types (a screen's sentence values written into an element's
// attribute as objects of two members, Key and Value).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;

    [Serializable]
    public class KeyValuePairModel<TKey, TValue>
    {
        public KeyValuePairModel(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
