// Stand-in for the maker's framework: a key and its value under the name GenericKeyValuePair (part 024's non-compliance dialog
// sends a sentence's placeholder values to the page as such pairs, an empty key and the value).
namespace Fenlalio.CommonLibrary.Common
{
    using System;

    [Serializable]
    public class GenericKeyValuePair<TKey, TValue> : Fenlalio.CommonLibrary.Objects.KeyValuePair<TKey, TValue>
    {
        public GenericKeyValuePair(TKey key, TValue value)
            : base(key, value)
        {
        }
    }
}
