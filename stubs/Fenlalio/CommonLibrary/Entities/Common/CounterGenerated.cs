// Stand-in for the maker's framework: the generated part of the counter entity, which holds the repository that counters go through.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class CounterGenerated : BaseEntity
    {
        public static CounterRepository Repository { get; set; }
    }
}
