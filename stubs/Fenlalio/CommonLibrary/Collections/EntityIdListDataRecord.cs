// Stand-in for the maker's framework: a list of entity ids sent to the database as one parameter.
namespace Fenlalio.CommonLibrary.Collections
{
    using System;

    [Serializable]
    public class EntityIdListDataRecord : CustomList<long>
    {
    }
}
