// Stand-in for the maker's framework: the pair of values under the name JsonKeyValuePair (the opportunity detail sends a sentence's placeholder values to the page as pairs under this name).
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;

    [Serializable]
    public class JsonKeyValuePair<TKey, TValue> : Fenlalio.CommonLibrary.CommonObjects.Pair<TKey, TValue>
    {
        public JsonKeyValuePair(TKey key, TValue value)
            : base(key, value)
        {
        }
    }
}
