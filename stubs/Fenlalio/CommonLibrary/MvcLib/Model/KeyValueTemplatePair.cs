// Stand-in for the maker's framework: a key and its value, as a generated controller lists the values of an element's sentence
// before it serializes them into the element's attribute (part 024's invitation configuration edit's labels).
namespace Fenlalio.CommonLibrary.MvcLib.Model
{
    public class KeyValueTemplatePair<TKey, TValue>
    {
        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
