// Stand-in for the maker's framework: a pair of a key and a value, as part 024's workflow view writes the values of a translated
// sentence into an element's attribute (serialized as JSON).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;

    [Serializable]
    public class ComplexValueNode<TKey, TValue>
    {
        public ComplexValueNode(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
