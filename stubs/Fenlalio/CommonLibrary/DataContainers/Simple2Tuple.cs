// Stand-in for the maker's framework: a plain pair of two values (serialized as its two items), as part 024's request contract
// documents writes a sentence's placeholder values with it.
namespace Fenlalio.CommonLibrary.DataContainers
{
    using System;

    [Serializable]
    public class Simple2Tuple<T1, T2>
    {
        public Simple2Tuple(T1 item1, T2 item2)
        {
            Item1 = item1;
            Item2 = item2;
        }

        public T1 Item1 { get; set; }

        public T2 Item2 { get; set; }
    }
}
