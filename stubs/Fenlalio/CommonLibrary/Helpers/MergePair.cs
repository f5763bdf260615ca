// Stand-in for the maker's framework: a key and a value that a sentence's merger fills a placeholder with (the screens serialize a list
// of them into an element's "data-sentencevalues" attribute; an empty key is the merger's default property).
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;

    [Serializable]
    public class MergePair<TKey, TValue>
    {
        public MergePair(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }
        public TValue Value { get; set; }
    }
}
