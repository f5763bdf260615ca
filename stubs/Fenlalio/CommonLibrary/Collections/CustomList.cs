// Stand-in for the maker's framework: the framework's general-purpose list.
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Collections
{
    public class CustomList<T> : List<T>
    {
        public CustomList()
        {
        }

        public CustomList(IEnumerable<T> items)
            : base(items)
        {
        }
    }
}
