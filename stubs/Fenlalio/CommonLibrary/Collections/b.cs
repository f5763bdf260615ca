// Stand-in for the maker's framework: two values (a sentence placeholder's word and value that the administrative user display's company name span sends to the
// page): the framework's pair under the name that screen uses.
namespace Fenlalio.CommonLibrary.Collections
{
    using System;

    [Serializable]
    public class b<TFirst, TSecond> : Fenlalio.CommonLibrary.CommonObjects.Pair<TFirst, TSecond>
    {
        public b(TFirst first, TSecond second)
            : base(first, second)
        {
        }
    }
}
