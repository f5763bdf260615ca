// Stand-in for the maker's framework: the counters that number new entities, each by its name.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class Counter : CounterGenerated
    {
        public static long NextValue(string counterName)
        {
            return Repository.NextValue(counterName);
        }
    }
}
