// Stand-in for the maker's framework: a list of entity ids passed to a repository or a service.
namespace Fenlalio.CommonLibrary.Collections
{
    using System.Collections.Generic;

    public class EntityIdListDataRecord : List<long>
    {
    }
}
