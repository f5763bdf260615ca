// Stand-in for the maker's framework: a node's value whatever its type (the registration's helper looks into the model a value
// node holds through it).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public interface IValueNode
    {
        bool HasValue { get; }

        object Value { get; }
    }
}
