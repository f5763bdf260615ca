// Stand-in for the maker's framework: two values (a sentence placeholder's word and value that part 024's plan management sends to
// the page): the framework's pair under the name that screen uses.
namespace Fenlalio.CommonLibrary.Collections
{
    using System;

    [Serializable]
    public class PairElements<TFirst, TSecond> : Fenlalio.CommonLibrary.CommonObjects.Pair<TFirst, TSecond>
    {
        public PairElements(TFirst first, TSecond second)
            : base(first, second)
        {
        }
    }
}
