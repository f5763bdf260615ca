// Stand-in for Enterprise Library's data block: a SQL Server database (System.Data.SqlClient).
namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
    using System.Data.SqlClient;

    public class SqlDatabase : Database
    {
        public SqlDatabase(string connectionString)
            : base(connectionString, SqlClientFactory.Instance)
        {
        }
    }
}
