// Stand-in for Enterprise Library's data block (Microsoft.Practices.EnterpriseLibrary.Data, which
// NuGet does not serve): a database named by its connection string and provider factory. Inside a
// TransactionScope every command of the transaction runs on one open connection.
namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Transactions;

    public abstract class Database
    {
        private static readonly Dictionary<Transaction, DbConnection> transactionConnections = new Dictionary<Transaction, DbConnection>();

        protected Database(string connectionString, DbProviderFactory dbProviderFactory)
        {
            ConnectionString = connectionString;
            DbProviderFactory = dbProviderFactory;
        }

        public string ConnectionString { get; private set; }

        public DbProviderFactory DbProviderFactory { get; private set; }

        public DbConnection CreateConnection()
        {
            DbConnection connection = DbProviderFactory.CreateConnection();
            connection.ConnectionString = ConnectionString;
            return connection;
        }

        /// <summary>
        /// A null or empty procedure name is not checked in this stub. Enterprise Library throws an
        /// ArgumentException for it.
        /// </summary>
        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            DbCommand command = DbProviderFactory.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = storedProcedureName;
            return command;
        }

        /// <summary>
        /// A null or empty query is not checked in this stub either, unlike Enterprise Library,
        /// which throws an ArgumentException.
        /// </summary>
        public DbCommand GetSqlStringCommand(string query)
        {
            DbCommand command = DbProviderFactory.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = query;
            return command;
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Direction = ParameterDirection.Input;
            parameter.Value = value ?? DBNull.Value;
            // A parameter given DbType.Object is left without a DbType, so the provider infers the
            // type from the value. Enterprise Library sets the given DbType in every case.
            if (dbType != DbType.Object)
            {
                parameter.DbType = dbType;
            }
            command.Parameters.Add(parameter);
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (ConnectionUse use = OpenConnection(command))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>The reader closes the connection when disposed, unless a transaction still holds it.</summary>
        public IDataReader ExecuteReader(DbCommand command)
        {
            ConnectionUse use = OpenConnection(command);
            try
            {
                return command.ExecuteReader(use.OwnsConnection ? CommandBehavior.CloseConnection : CommandBehavior.Default);
            }
            catch
            {
                use.Dispose();
                throw;
            }
        }

        private ConnectionUse OpenConnection(DbCommand command)
        {
            Transaction transaction = Transaction.Current;
            if (transaction == null)
            {
                DbConnection own = CreateConnection();
                own.Open();
                command.Connection = own;
                return new ConnectionUse(own, true);
            }

            DbConnection shared;
            lock (transactionConnections)
            {
                if (!transactionConnections.TryGetValue(transaction, out shared))
                {
                    shared = CreateConnection();
                    shared.Open();
                    transactionConnections.Add(transaction, shared);
                    transaction.TransactionCompleted += (sender, e) =>
                    {
                        lock (transactionConnections)
                        {
                            transactionConnections.Remove(transaction);
                        }
                        shared.Dispose();
                    };
                }
            }
            command.Connection = shared;
            return new ConnectionUse(shared, false);
        }

        private sealed class ConnectionUse : IDisposable
        {
            private readonly DbConnection connection;

            public ConnectionUse(DbConnection connection, bool ownsConnection)
            {
                this.connection = connection;
                OwnsConnection = ownsConnection;
            }

            public bool OwnsConnection { get; private set; }

            public void Dispose()
            {
                if (OwnsConnection)
                {
                    connection.Dispose();
                }
            }
        }
    }
}
