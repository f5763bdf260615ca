// Stand-in for the maker's framework: new entities of a bulk save, streamed as table rows by each entity's table class.
namespace Fenlalio.CommonLibrary.Entities
{
    using System.Collections.Generic;

    public abstract class InsertTable<T> : List<T> where T : BaseEntity
    {
        protected InsertTable()
        {
        }

        protected InsertTable(IEnumerable<T> list)
            : base(list)
        {
        }
    }
}
