// Stand-in for the maker's framework: a pair of values under the name another version of the generated screens gives it (the smarty
// tip bulk action sends the values of a button's sentence placeholders to the page as pairs of entity and value): the framework's Pair.
namespace Fenlalio.CommonLibrary.Common
{
    using System;

    [Serializable]
    public class Tuple3<TFirst, TSecond> : Fenlalio.CommonLibrary.CommonObjects.Pair<TFirst, TSecond>
    {
        public Tuple3(TFirst first, TSecond second) : base(first, second)
        {
        }
    }
}
