// Stand-in for the maker's framework: a pair of two values (G<T1, T2>: Key, Value), as a sentence's format values are sent to the page
// (part 024's scale edit dialog: an empty key and the value's text, serialized into the span's data-sentencevalues attribute).
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;

    public static class Generic2
    {
        [Serializable]
        public class G<T1, T2>
        {
            public G(T1 key, T2 value)
            {
                Key = key;
                Value = value;
            }

            public T1 Key { get; set; }

            public T2 Value { get; set; }
        }
    }
}
