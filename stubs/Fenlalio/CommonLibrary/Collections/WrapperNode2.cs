// Stand-in for the maker's framework: two values (a sentence placeholder's word and value that the administrative user display's edit button sends to the
// page): the framework's pair under the name that screen uses.
namespace Fenlalio.CommonLibrary.Collections
{
    using System;

    [Serializable]
    public class WrapperNode2<TFirst, TSecond> : Fenlalio.CommonLibrary.CommonObjects.Pair<TFirst, TSecond>
    {
        public WrapperNode2(TFirst first, TSecond second)
            : base(first, second)
        {
        }
    }
}
