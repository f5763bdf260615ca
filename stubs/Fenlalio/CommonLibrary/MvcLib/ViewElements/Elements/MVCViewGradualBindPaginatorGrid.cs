// Stand-in for the maker's framework: a paginator of a grid (gradualbind style).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewGradualBindPaginatorGrid : MVCViewPaginatorGrid
    {
        public MVCViewGradualBindPaginatorGrid(int rowCount, bool hasMoreRows, MVCViewGrid grid)
            : base(rowCount, hasMoreRows, grid)
        {
        }

        // The grid given as an element (the generated code casts it so).
        public MVCViewGradualBindPaginatorGrid(int rowCount, bool hasMoreRows, MVCViewElement grid)
            : this(rowCount, hasMoreRows, (MVCViewGrid)grid)
        {
        }
    }
}
