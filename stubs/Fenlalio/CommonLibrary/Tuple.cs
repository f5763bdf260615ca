// Stand-in for the maker's framework: a pair of values (the screens serialize lists of them into their labels' attributes).
namespace Fenlalio.CommonLibrary
{
    using System;

    [Serializable]
    public class Tuple<T1, T2>
    {
        public Tuple(T1 item1, T2 item2)
        {
            Item1 = item1;
            Item2 = item2;
        }

        public T1 Item1 { get; set; }

        public T2 Item2 { get; set; }
    }
}
