// Stand-in for the maker's framework: a key and a value as a page's script reads them (a label's sentence values, serialized into
// its data-sentencevalues attribute).
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;

    [Serializable]
    public class WebValue<TKey, TValue>
    {
        public WebValue(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
