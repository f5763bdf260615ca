// Stand-in for the maker's framework: a key and its value that a view element sends to the page (the add rule parameter dialog's
// label sends its format text's values so, serialized as {Key, Value} like the framework's other key-value pairs).
namespace Fenlalio.CommonLibrary.MvcLib.Containers
{
    public class Container<TKey, TValue> : Fenlalio.CommonLibrary.Common.KeyValueContainer<TKey, TValue>
    {
        public Container(TKey key, TValue value) : base(key, value)
        {
        }
    }
}
