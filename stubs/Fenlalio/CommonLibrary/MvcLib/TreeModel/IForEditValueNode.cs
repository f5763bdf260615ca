// Stand-in for the maker's framework: a node whose value is edited: the value it was loaded with (every value node is one).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public interface IForEditValueNode<T> : IValueNode<T>
    {
        T OriginalValue { get; set; }
    }
}
