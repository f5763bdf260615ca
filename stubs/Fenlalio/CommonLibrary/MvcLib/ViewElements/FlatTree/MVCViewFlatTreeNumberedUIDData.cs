// Stand-in for the maker's framework: the paging of a flat tree row's child rows by numbered pages, each page known by the unique
// identifier of its first row (the framework's paging records them as the pages are reached; nothing in this build does, so
// none is known: the first page starts from its parent's first child, a later one from no line).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Paging;

    [Serializable]
    public class MVCViewFlatTreeNumberedUIDData : MVCViewPaginationElementData
    {
        private readonly Dictionary<int, string> pageStartUIDs = new Dictionary<int, string>();

        public int CurrentPageNumber
        {
            get { return CurrentPage; }
            set { CurrentPage = value; }
        }

        // The first row's identifier of the page shown; null for a page not reached yet.
        public string GetCurrentPageStartUID()
        {
            string uid;
            return pageStartUIDs.TryGetValue(CurrentPageNumber, out uid) ? uid : null;
        }
    }
}
