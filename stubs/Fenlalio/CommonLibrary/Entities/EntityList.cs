// Stand-in for the maker's framework: entities read or to be saved together, with the ids of the
// entities to delete in the same save.
namespace Fenlalio.CommonLibrary.Entities
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    public class EntityList<T> : CustomList<T> where T : BaseEntity
    {
        private readonly CustomList<long> removedIds = new CustomList<long>();

        public EntityList()
        {
        }

        public EntityList(IEnumerable<T> items)
            : base(items)
        {
        }

        public CustomList<long> RemovedIds
        {
            get { return removedIds; }
        }
    }
}
