// Stand-in for the maker's framework: two values (a sentence placeholder's word and value that part 024's budget edit sends to the
// page): the framework's pair under the name that screen uses.
namespace Fenlalio.CommonLibrary.Common
{
    using System;

    [Serializable]
    public class DualValue<TFirst, TSecond> : Fenlalio.CommonLibrary.CommonObjects.Pair<TFirst, TSecond>
    {
        public DualValue(TFirst first, TSecond second)
            : base(first, second)
        {
        }
    }
}
