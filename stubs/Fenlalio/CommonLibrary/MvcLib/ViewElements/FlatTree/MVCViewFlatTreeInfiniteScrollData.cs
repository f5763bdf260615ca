// Stand-in for the maker's framework: the paging of a flat tree row's child rows by infinite scroll: the page size and the row the
// next page starts from (none for the first page).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Paging;

    [Serializable]
    public class MVCViewFlatTreeInfiniteScrollData : MVCViewPaginationElementData
    {
        public string BaseRowIdentifier { get; set; }
    }
}
