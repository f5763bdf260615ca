// Stand-in for the maker's framework: a pair of values as the screens send a sentence's placeholders to the page (key and value).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System;
    using Fenlalio.CommonLibrary.CommonObjects;

    [Serializable]
    public class TupleValueWrapper<TFirst, TSecond> : Pair<TFirst, TSecond>
    {
        public TupleValueWrapper(TFirst first, TSecond second)
            : base(first, second)
        {
        }
    }
}
