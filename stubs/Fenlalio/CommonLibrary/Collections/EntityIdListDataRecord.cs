// Stand-in for the maker's framework: a list of entity ids on the wire.
namespace Fenlalio.CommonLibrary.Collections
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class EntityIdListDataRecord : CustomList<long>
    {
        public EntityIdListDataRecord()
        {
        }

        public EntityIdListDataRecord(IEnumerable<long> collection) : base(collection)
        {
        }
    }
}
