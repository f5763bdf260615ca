// Stand-in for the maker's framework: changed entities of a bulk save, streamed as table rows by each entity's table class.
namespace Fenlalio.CommonLibrary.Entities
{
    using System.Collections.Generic;

    public abstract class UpdateTable<T> : List<T> where T : BaseEntity
    {
        protected UpdateTable()
        {
        }

        protected UpdateTable(IEnumerable<T> list)
            : base(list)
        {
        }
    }
}
