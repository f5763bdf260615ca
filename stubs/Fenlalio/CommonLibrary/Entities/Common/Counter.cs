// Stand-in for the maker's framework: the named counters that number the entities (each next value one more than the
// last, the first 1), kept by CounterRepository.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System.Globalization;

    public class Counter : CounterGenerated
    {
        private static readonly object DefaultLock = new object();
        private static CounterRepository defaultRepository;

        /// <summary>The counter's next value, as text; the repository set on CounterGenerated keeps it, else the one of the "Repository" database.</summary>
        public static string NextValue(string counterName)
        {
            CounterRepository repository = Repository;
            if (repository == null)
            {
                lock (DefaultLock)
                {
                    if (defaultRepository == null)
                    {
                        var created = new CounterRepository("Repository");
                        created.Initialize();
                        defaultRepository = created;
                    }
                    repository = defaultRepository;
                }
            }
            return repository.NextValue(counterName).ToString(CultureInfo.InvariantCulture);
        }
    }
}
