// Stand-in for the maker's framework: a key and its value, under the name some screens give the framework's KeyValueContainer
// (they serialize lists of them into their links' attributes).
namespace Fenlalio.CommonLibrary.Common
{
    public class KeyValue<TKey, TValue> : KeyValueContainer<TKey, TValue>
    {
        public KeyValue(TKey key, TValue value)
            : base(key, value)
        {
        }
    }
}
