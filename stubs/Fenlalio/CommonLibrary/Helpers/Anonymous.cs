// Stand-in for the maker's framework: a pair of values with a named type (a sentence's placeholder and its value ...),
// serialized as an object of its two members.
namespace Fenlalio.CommonLibrary.Helpers
{
    public class Anonymous<TKey, TValue>
    {
        public Anonymous(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
