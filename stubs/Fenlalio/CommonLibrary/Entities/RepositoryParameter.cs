// Stand-in for the maker's framework: one input parameter of a repository query.
namespace Fenlalio.CommonLibrary.Entities
{
    using System.Data;

    public class RepositoryParameter
    {
        public string Name { get; set; }

        public DbType DbType { get; set; }

        public object Value { get; set; }
    }
}
