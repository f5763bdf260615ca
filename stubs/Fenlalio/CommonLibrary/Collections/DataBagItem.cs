// Stand-in for the maker's framework: a key and its value, under the name another generator version gives the framework's
// KeyValueContainer (the operation type management's save search link serializes a list of them into its data-sentencevalues).
namespace Fenlalio.CommonLibrary.Collections
{
    public class DataBagItem<TKey, TValue> : Fenlalio.CommonLibrary.Common.KeyValueContainer<TKey, TValue>
    {
        public DataBagItem(TKey key, TValue value)
            : base(key, value)
        {
        }
    }
}
