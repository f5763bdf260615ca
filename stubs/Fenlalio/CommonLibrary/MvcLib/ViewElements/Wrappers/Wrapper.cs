// Stand-in for the maker's framework: the pair of values under the name Wrapper (a generated tool bar button sends its sentence's
// placeholder values to the page as pairs under this name: an empty key and the value).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers
{
    using System;

    [Serializable]
    public class Wrapper<TKey, TValue> : Fenlalio.CommonLibrary.CommonObjects.Pair<TKey, TValue>
    {
        public Wrapper(TKey key, TValue value)
            : base(key, value)
        {
        }
    }
}
