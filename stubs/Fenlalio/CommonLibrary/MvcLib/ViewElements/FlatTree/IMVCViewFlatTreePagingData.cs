// Stand-in for the maker's framework: a flat tree row's paging switches (whether its child rows come a page at a time, and
// where the paginator stands), which its row creator sets.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public interface IMVCViewFlatTreePagingData
    {
        BooleanValueWrapper UsePaging { get; set; }

        FlatTreePagingPosition PagingPosition { get; set; }

        FlatTreePagingType PagingType { get; set; }
    }
}
