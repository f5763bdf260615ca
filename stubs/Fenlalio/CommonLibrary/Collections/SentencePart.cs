// Stand-in for the maker's framework: one value put into a sentence's placeholder, by its key (the key may be empty: the values then
// go in their order); a screen writes the parts as JSON into its elements' data-sentencevalues attribute.
namespace Fenlalio.CommonLibrary.Collections
{
    using System;

    [Serializable]
    public class SentencePart<TKey, TValue>
    {
        public SentencePart(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
