// Stand-in for the product's own generated code: a key and its value, as part 024's amendment settings dialog names the pair it
// serializes lists of (a sentence's placeholder values) into its labels' attributes; it names it with no import, so it stands in
// the part's own namespace: the framework's KeyValueContainer under that name.
namespace AlneDex.BLTemplate.Mvc
{
    using Fenlalio.CommonLibrary.Common;

    public class CollectionValuesRepresenter<TKey, TValue> : KeyValueContainer<TKey, TValue>
    {
        public CollectionValuesRepresenter(TKey key, TValue value)
            : base(key, value)
        {
        }
    }
}
