// Stand-in for the maker's framework: two values (a sentence placeholder's word and value that the password policy display sends to
// the page): the framework's pair under the name that screen uses.
namespace Fenlalio.CommonLibrary.Collections
{
    using System;

    [Serializable]
    public class CommonPair<TFirst, TSecond> : Fenlalio.CommonLibrary.CommonObjects.Pair<TFirst, TSecond>
    {
        public CommonPair(TFirst first, TSecond second)
            : base(first, second)
        {
        }
    }
}
