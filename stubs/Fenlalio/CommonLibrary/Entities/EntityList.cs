// Stand-in for the maker's framework: a list of entities as repositories return it.
namespace Fenlalio.CommonLibrary.Entities
{
    using System.Collections.Generic;

    public class EntityList<T> : List<T>
    {
    }
}
