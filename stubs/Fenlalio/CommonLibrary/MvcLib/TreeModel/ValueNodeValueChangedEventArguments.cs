// Stand-in for the maker's framework: the values of a value node's TypedValueChanged (the one replaced and the one set).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public class ValueNodeValueChangedEventArguments<T, TChild> where TChild : INode
    {
        public ValueNodeValueChangedEventArguments(T oldValue, T newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public T OldValue { get; }

        public T NewValue { get; }
    }
}
