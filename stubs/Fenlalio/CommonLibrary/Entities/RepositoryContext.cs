// Stand-in for the maker's framework: the repository context of a thread. The outermost context
// opens one PostgreSQL connection (connection string "Repository" of the configuration file) that
// every repository call on the thread shares; a call made inside a TransactionScope enlists the
// connection in it, so the writes of one scope commit or roll back together.
namespace Fenlalio.CommonLibrary.Entities
{
    using System;
    using System.Configuration;
    using System.Transactions;
    using Npgsql;

    public class RepositoryContext : IDisposable
    {
        [ThreadStatic]
        private static RepositoryContext current;

        private readonly RepositoryContext outer;
        private NpgsqlConnection connection;
        private Transaction enlisted;

        public RepositoryContext()
        {
            outer = current;
            current = this;
        }

        public static RepositoryContext Current
        {
            get
            {
                if (current == null)
                    throw new InvalidOperationException("No repository context is open on this thread.");
                return current;
            }
        }

        public NpgsqlCommand CreateCommand(string sql)
        {
            if (outer != null)
                return outer.CreateCommand(sql);
            if (connection == null)
            {
                connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Repository"].ConnectionString);
                connection.Open();
            }
            Transaction transaction = Transaction.Current;
            if (transaction != null && !transaction.Equals(enlisted))
            {
                connection.EnlistTransaction(transaction);
                enlisted = transaction;
            }
            return new NpgsqlCommand(sql, connection);
        }

        public void Dispose()
        {
            current = outer;
            if (connection != null)
                connection.Dispose();
        }
    }
}
