// Stand-in for the maker's framework: the repository of the counters, on the database it is given by name.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;
    using System.Data;
    using System.Data.Common;

    public class CounterRepository : Repository
    {
        public CounterRepository(string databaseName)
            : base(databaseName)
        {
        }

        /// <summary>The counter's next value, from the database function dbo.counternextvalue.</summary>
        public virtual long NextValue(string counterName)
        {
            if (Database == null)
            {
                Initialize();
            }
            DbCommand command = Database.GetSqlStringCommand("SELECT dbo.counternextvalue(@Name)");
            Database.AddInParameter(command, "Name", DbType.String, counterName);
            using (IDataReader reader = Database.ExecuteReader(command))
            {
                reader.Read();
                return Convert.ToInt64(reader[0]);
            }
        }
    }
}
