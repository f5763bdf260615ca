// Stand-in for the maker's framework: the base of every repository: the database it works on, found
// by name among the configuration's connection strings (PostgreSQL through Npgsql), or else in the
// environment variable ALNEDEX_DB_<NAME>.
namespace Fenlalio.CommonLibrary.Entities
{
    using System;
    using System.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Npgsql;

    public abstract class Repository
    {
        protected Repository(string databaseName)
        {
            DatabaseName = databaseName;
        }

        public string DatabaseName { get; private set; }

        public Database Database { get; private set; }

        public virtual void Initialize()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[DatabaseName];
            string connectionString = settings != null
                ? settings.ConnectionString
                : Environment.GetEnvironmentVariable("ALNEDEX_DB_" + DatabaseName.ToUpperInvariant());
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new ConfigurationErrorsException("No connection string for the database " + DatabaseName + ".");
            }
            Database = new GenericDatabase(connectionString, NpgsqlFactory.Instance);
        }
    }
}
