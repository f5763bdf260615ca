// Stand-in for the maker's framework: a key and its value, serialized as {Key, Value} (a format text's values sent to the page).
namespace Fenlalio.CommonLibrary.Common
{
    public class KeyValueContainer<TKey, TValue>
    {
        public KeyValueContainer(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
