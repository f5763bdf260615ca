// Stand-in for the maker's framework: the controller of a flat tree whose rows come as the list is scrolled (the dossier workspaces'
// lists); the controllers that name it implement the paging and scrolling interfaces beside it, and nothing calls it by itself.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    public interface IMVCViewInfiniteScrollFlatTreeController
    {
    }
}
