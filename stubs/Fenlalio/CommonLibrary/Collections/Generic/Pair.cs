// Stand-in for the maker's framework: the pair of values under the name Collections.Generic.Pair (part 024's buyer dossier first step
// and opportunity dossier work area send a sentence's placeholder values to the page as pairs under this name).
namespace Fenlalio.CommonLibrary.Collections.Generic
{
    using System;

    [Serializable]
    public class Pair<TFirst, TSecond> : Fenlalio.CommonLibrary.CommonObjects.Pair<TFirst, TSecond>
    {
        public Pair(TFirst first, TSecond second)
            : base(first, second)
        {
        }
    }
}
