// Stand-in for the maker's framework: a model shown as a node of a flat tree (a table whose rows are a tree), known by its unique code.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    public interface IMVCViewFlatTreeNode
    {
        string GetFlatTreeUniqueCode();
    }
}
