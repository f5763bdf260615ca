// Stand-in for the maker's framework: the list type that entities, data contracts and outputs carry.
namespace Fenlalio.CommonLibrary.Collections
{
    using System;
    using System.Collections.Generic;

    [Serializable]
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
