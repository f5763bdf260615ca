// Stand-in for the maker's framework: a pair of values, under the name some screens give the framework's Pair (they serialize
// lists of them into their labels' attributes).
namespace Fenlalio.CommonLibrary
{
    using System;

    [Serializable]
    public class Tuple<T1, T2> : Fenlalio.CommonLibrary.CommonObjects.Pair<T1, T2>
    {
        public Tuple(T1 item1, T2 item2)
            : base(item1, item2)
        {
        }
    }
}
