// Stand-in for the maker's framework: the root of a model tree as validated whole (a screen's model): its validation and the
// outcome kept on it.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public interface ITreeNode
    {
        bool Validate();

        bool IsValid { get; set; }
    }
}
