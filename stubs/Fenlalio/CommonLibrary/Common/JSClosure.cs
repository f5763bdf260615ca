// Stand-in for the maker's framework: two values (a sentence placeholder's word and value that part 024's plan edit sends to the page): the framework's pair under the name that screen uses.
namespace Fenlalio.CommonLibrary.Common
{
    using System;

    [Serializable]
    public class JSClosure<TFirst, TSecond> : Fenlalio.CommonLibrary.CommonObjects.Pair<TFirst, TSecond>
    {
        public JSClosure(TFirst first, TSecond second)
            : base(first, second)
        {
        }
    }
}
