// Stand-in for the maker's framework: an aggregated entity met while serializing a graph, by path.
namespace Fenlalio.CommonLibrary.Entities
{
    public class BaseEntityToSerialize
    {
        public string Path { get; set; }

        public BaseEntity Entity { get; set; }
    }
}
