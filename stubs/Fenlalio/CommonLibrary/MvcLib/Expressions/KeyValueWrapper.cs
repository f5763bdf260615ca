// Stand-in for the maker's framework: the pair of values under the name KeyValueWrapper (the opportunity detail sends a sentence's placeholder values to the page as pairs under this name).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class KeyValueWrapper<TKey, TValue> : Fenlalio.CommonLibrary.CommonObjects.Pair<TKey, TValue>
    {
        public KeyValueWrapper(TKey key, TValue value)
            : base(key, value)
        {
        }
    }
}
