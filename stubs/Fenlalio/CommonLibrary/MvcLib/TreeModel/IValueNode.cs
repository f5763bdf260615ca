// Stand-in for the maker's framework: a node's value, typed (every value node is one).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public interface IValueNode<T>
    {
        T Value { get; set; }

        bool HasValue { get; }
    }
}
