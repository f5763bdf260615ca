// Stand-in for the maker's framework: two values kept together (First, Second), serialized as one JSON object; the buyer catalogue
// details pairs each value of a formatted text with an empty name under this name.
namespace Fenlalio.CommonLibrary.Common
{
    using System;

    [Serializable]
    public class DoubleValueObject<TFirst, TSecond> : Fenlalio.CommonLibrary.CommonObjects.Pair<TFirst, TSecond>
    {
        public DoubleValueObject(TFirst first, TSecond second)
            : base(first, second)
        {
        }
    }
}
