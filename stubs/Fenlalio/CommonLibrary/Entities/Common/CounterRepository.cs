// Stand-in for the maker's framework: the repository of the counters, on the database it is given by name.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class CounterRepository : Repository
    {
        public CounterRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
}
