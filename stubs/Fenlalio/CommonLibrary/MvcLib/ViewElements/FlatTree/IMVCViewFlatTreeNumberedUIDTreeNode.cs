// Stand-in for the maker's framework: a flat tree node paged by numbered pages that each start at a row's unique identifier: its
// own identifier and the one of the row after it.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    public interface IMVCViewFlatTreeNumberedUIDTreeNode
    {
        string GetRowUIdentifier();

        bool HasNextElement();

        string GetNextElementUIdentifier();
    }
}
