// Stand-in for Enterprise Library's data block: a database of any ADO.NET provider.
namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    using System.Data.Common;

    public class GenericDatabase : Database
    {
        public GenericDatabase(string connectionString, DbProviderFactory dbProviderFactory)
            : base(connectionString, dbProviderFactory)
        {
        }
    }
}
