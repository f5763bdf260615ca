// Stand-in for the maker's framework: the paging state of a paged list of rows (its size, its page size, whether more rows
// are to come and the page shown); the rows shown run from the first to GetEndIndex (a gradual paginator adds a page each
// time, never past the rows there are).
namespace Fenlalio.CommonLibrary.MvcLib.Paging
{
    using System;

    [Serializable]
    public class MVCViewPaginationElementData
    {
        public int TotalRecordsCount { get; set; }

        public int PageSize { get; set; }

        public bool HasMoreRecords { get; set; }

        // The page shown, from 0.
        public int CurrentPage { get; set; }

        // The count of rows shown up to the page shown, at most the rows there are.
        public int GetEndIndex()
        {
            return Math.Min(TotalRecordsCount, (CurrentPage + 1) * PageSize);
        }
    }
}
