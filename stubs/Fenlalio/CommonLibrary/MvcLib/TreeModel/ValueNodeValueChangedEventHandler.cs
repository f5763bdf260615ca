// Stand-in for the maker's framework: the handler of a value node's TypedValueChanged (the contract notice model attaches its
// handlers by this type).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public delegate void ValueNodeValueChangedEventHandler<T, TChild>(ValueNodeValueChangedEventArguments<T, TChild> args) where TChild : INode;
}
