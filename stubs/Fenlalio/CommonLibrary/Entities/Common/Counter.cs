// Stand-in for the maker's framework: the counters that number new entities, each by its name (each next value one more
// than the last, the first 1).
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class Counter : CounterGenerated
    {
        private static readonly object DefaultLock = new object();
        private static CounterRepository defaultRepository;

        /// <summary>The counter's next value; the repository set on CounterGenerated keeps it, else the one of the "Repository" database.</summary>
        public static long NextValue(string counterName)
        {
            CounterRepository repository = Repository;
            if (repository == null)
            {
                lock (DefaultLock)
                {
                    if (defaultRepository == null)
                    {
                        defaultRepository = new CounterRepository("Repository");
                    }
                    repository = defaultRepository;
                }
            }
            return repository.NextValue(counterName);
        }
    }
}
