// Stand-in for the maker's framework: a value node whatever its value's type, as the screens name it to make a reference to one of
// its values for a trigger's argument.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public interface ValueNodeBase : INode
    {
        // An argument value read at the path of properties from the node when the trigger's script is written.
        IMVCViewArgumentValue CreateReference(string path);
    }
}
