// Stand-in for the maker's framework: one value of a sentence under its key, written as a JSON object ({"key": "value"}) in an
// element's data-sentencevalues attribute (the management screens' search result text).
namespace Fenlalio.CommonLibrary.Collections
{
    using System.Collections.Generic;

    public class SentenceDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
        public SentenceDictionary(TKey key, TValue value)
        {
            Add(key, value);
        }
    }
}
