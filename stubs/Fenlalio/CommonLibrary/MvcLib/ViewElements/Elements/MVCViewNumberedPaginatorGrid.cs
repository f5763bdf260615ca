// Stand-in for the maker's framework: a paginator of a grid (numbered style).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewNumberedPaginatorGrid : MVCViewPaginatorGrid
    {
        public MVCViewNumberedPaginatorGrid(int rowCount, bool hasMoreRows, MVCViewGrid grid)
            : base(rowCount, hasMoreRows, grid)
        {
        }

        // The grid given as an element (the generated code casts it so).
        public MVCViewNumberedPaginatorGrid(int rowCount, bool hasMoreRows, MVCViewElement grid)
            : this(rowCount, hasMoreRows, (MVCViewGrid)grid)
        {
        }

        // Rows of a page (the paginator's own).
        public new int PageSize
        {
            get { return base.PageSize; }
            set { base.PageSize = value; }
        }

        // Whether the grid holds all the rows of the list (not only those of the page shown).
        public bool RenderEntireDataSource { get; set; }

        // The page the browser shows (the paginator starts there).
        public int JavascriptCurrentPage
        {
            get { return CurrentPage; }
            set { CurrentPage = value; }
        }
    }
}
