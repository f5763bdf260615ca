// Stand-in for the maker's framework: the paging of a flat tree row's child rows by infinite scroll: the page size and the row the
// next page starts from (none for the first page).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Paging;

    [Serializable]
    public class MVCViewFlatTreeInfiniteScrollData : MVCViewPaginationElementData
    {
        public MVCViewFlatTreeInfiniteScrollData()
        {
        }

        // The paging of the tree's data of that key (its base row is the key's).
        public MVCViewFlatTreeInfiniteScrollData(string key)
        {
            BaseRowIdentifier = key;
        }

        public string BaseRowIdentifier { get; set; }

        // The most blocks of rows kept above the ones shown as the list is scrolled.
        public int MaxTopBlock { get; set; }

        // The page of child rows asked for (0 for the first), as the paging's current page (part 024's award edit's row models).
        public int CurrentPageNumber { get { return CurrentPage; } set { CurrentPage = value; } }
    }
}
