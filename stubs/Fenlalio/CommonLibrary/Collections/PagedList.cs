// Stand-in for the maker's framework: a page of the rows of a query (a list that says whether more rows follow, as CustomList).
namespace Fenlalio.CommonLibrary.Collections
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class PagedList<T> : CustomList<T>
    {
        public PagedList()
        {
        }

        public PagedList(IEnumerable<T> collection) : base(collection)
        {
        }
    }
}
