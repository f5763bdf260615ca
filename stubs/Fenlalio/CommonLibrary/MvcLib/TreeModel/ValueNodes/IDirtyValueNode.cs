// Stand-in for the maker's framework: a value node that knows whether its value changed since it was loaded (the generated list
// models ask each of their fields so).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    public interface IDirtyValueNode
    {
        bool IsDirty { get; }
    }
}
