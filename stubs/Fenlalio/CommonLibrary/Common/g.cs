// Stand-in for the maker's framework: a pair of two values (Key, Value), as a sentence's translated format values are sent to the page
// (part 024's qualification item notes dialog: an empty key and the value's text, serialized into the span's data attribute).
namespace Fenlalio.CommonLibrary.Common
{
    using System;

    [Serializable]
    public class g<T1, T2>
    {
        public g(T1 key, T2 value)
        {
            Key = key;
            Value = value;
        }

        public T1 Key { get; set; }

        public T2 Value { get; set; }
    }
}
