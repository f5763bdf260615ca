// Stand-in for the maker's framework: a list of entities (a child collection of an entity).
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities
{
    public class EntityList<T> : CustomList<T>
    {
        public EntityList()
        {
        }

        public EntityList(IEnumerable<T> items)
            : base(items)
        {
        }
    }
}
