// Stand-in for the maker's framework: the repository of the counters, on the database it is given by name (table
// dbo.counter, see 006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql).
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

        /// <summary>Moves the named counter on by one and returns its new value (1 for a counter not used before).</summary>
        public virtual long NextValue(string counterName)
        {
            DbCommand command = Database.GetSqlStringCommand(
                "INSERT INTO dbo.counter (name, value) VALUES (@name, 1) " +
                "ON CONFLICT (name) DO UPDATE SET value = counter.value + 1 RETURNING value");
            Database.AddInParameter(command, "name", DbType.String, counterName);
            using (IDataReader reader = Database.ExecuteReader(command))
            {
                reader.Read();
                return Convert.ToInt64(reader.GetValue(0));
            }
        }
    }
}
