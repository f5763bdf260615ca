// Stand-in for the maker's framework: a placeholder's key and value for a sentence's merger, under the name part 024's supplier
// replies widget gives it (the framework's MergePair: the same pair, serialized into an element's "data-sentencevalues").
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;

    [Serializable]
    public class PairValue<TKey, TValue> : MergePair<TKey, TValue>
    {
        public PairValue(TKey key, TValue value)
            : base(key, value)
        {
        }
    }
}
