// Stand-in for the maker's framework: a tree or row whose child rows come by infinite scroll, telling from which row the next
// page starts.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    public interface IMVCViewFlatTreeInfiniteScrollComponent
    {
        string GetNextBaseRowIdentifier();
    }
}
