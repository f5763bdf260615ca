// Stand-in for the maker's framework: the input parameters of a repository query, in order.
namespace Fenlalio.CommonLibrary.Entities
{
    using System.Collections.Generic;
    using System.Data;

    public class RepositoryParameterCollection : List<RepositoryParameter>
    {
        public void AddInParameter(string name, DbType dbType, object value)
        {
            Add(new RepositoryParameter { Name = name, DbType = dbType, Value = value });
        }
    }
}
