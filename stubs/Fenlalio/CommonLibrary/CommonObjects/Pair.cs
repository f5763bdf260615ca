// Stand-in for the maker's framework: a pair of values (the screens send the values of a
// sentence's placeholders to the page as pairs of entity and value).
namespace Fenlalio.CommonLibrary.CommonObjects
{
    using System;

    [Serializable]
    public class Pair<TFirst, TSecond>
    {
        public Pair(TFirst first, TSecond second)
        {
            First = first;
            Second = second;
        }

        public TFirst First { get; set; }

        public TSecond Second { get; set; }
    }
}
