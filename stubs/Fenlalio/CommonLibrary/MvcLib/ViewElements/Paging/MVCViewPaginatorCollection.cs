// Stand-in for the maker's framework: the paginators of a grid, in the order they were added (Items).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    using System.Collections.Generic;

    public class MVCViewPaginatorCollection : List<IMVCViewPaginator>
    {
        public IList<IMVCViewPaginator> Items => this;
    }
}
