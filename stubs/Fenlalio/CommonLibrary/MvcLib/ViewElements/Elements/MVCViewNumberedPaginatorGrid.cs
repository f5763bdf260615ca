// Stand-in for the maker's framework: a paginator of a grid (numbered style).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewNumberedPaginatorGrid : MVCViewPaginatorGrid
    {
        public MVCViewNumberedPaginatorGrid(int rowCount, bool hasMoreRows, MVCViewGrid grid)
            : base(rowCount, hasMoreRows, grid)
        {
        }
    }
}
