// Stand-in for the maker's framework: a key and its value, under the name part 024's amendment settings dialog gives the framework's
// KeyValueContainer (it serializes lists of them, a sentence's placeholder values, into its labels' attributes).
namespace Fenlalio.CommonLibrary.Common
{
    public class DictionaryEntryExtended<TKey, TValue> : KeyValueContainer<TKey, TValue>
    {
        public DictionaryEntryExtended(TKey key, TValue value)
            : base(key, value)
        {
        }
    }
}
