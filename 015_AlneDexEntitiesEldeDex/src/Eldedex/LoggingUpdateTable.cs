/*
 * Turns a list of Logging entities into SQL Server table-valued rows for updates;
 * LoggingRepositoryGenerated.CreateUpdateTable returns an empty instance. Each enumeration walks
 * the entries in list order and fills one reused SqlDataRecord per entity. Each row holds the data
 * columns plus Id, VersionNumber and a running row index, and the entity adjusts the record before
 * it is yielded.
 */
namespace AlneDex.Entities.EldeDex.Eldedex
{
	using System.Collections.Generic;
    using System.Data;
    using Microsoft.SqlServer.Server;
    
    using Fenlalio.CommonLibrary.Entities;

    public class LoggingUpdateTable : UpdateTable<Logging>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Numbers the rows of one enumeration; it is reset to zero at the start of each pass.
        /// </summary>
        private int counter = 0;

        #region Constructors

        // Constructors
        public LoggingUpdateTable() 
            : base() 
        {
        }

        public LoggingUpdateTable(IEnumerable<Logging> list)
            : base(list)
        {
        }

        #endregion

        #region IEnumerable<SqlDataRecord> implementation

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Ordinals 0 to 7 match the insert table's columns, and 8 to 10 carry the key, the
            // version and the row index; PersistOrder is not sent.
            SqlDataRecord dataRecord = new SqlDataRecord(
                new SqlMetaData("UserCode", SqlDbType.NVarChar, 300),
                new SqlMetaData("UserDisplayName", SqlDbType.NVarChar, 300),
                new SqlMetaData("DocumentReference", SqlDbType.NVarChar, 300),
                new SqlMetaData("DocumentUID", SqlDbType.NVarChar, 300),
                new SqlMetaData("DocumentType", SqlDbType.Int),
                new SqlMetaData("ActionTypeLogging", SqlDbType.Int),
                new SqlMetaData("Description", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("LoggingDateTime", SqlDbType.DateTime2),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int));

            // Reset when enumeration starts, so a second pass numbers its rows from zero again
            // rather than continuing.
            counter = 0;
            foreach (Logging entity in (List<Logging>)this)
            {
                if (entity.UserCode != null) dataRecord.SetString(0, entity.UserCode); else dataRecord.SetDBNull(0);
                if (entity.UserDisplayName != null) dataRecord.SetString(1, entity.UserDisplayName); else dataRecord.SetDBNull(1);
                if (entity.DocumentReference != null) dataRecord.SetString(2, entity.DocumentReference); else dataRecord.SetDBNull(2);
                if (entity.DocumentUID != null) dataRecord.SetString(3, entity.DocumentUID); else dataRecord.SetDBNull(3);
                if (entity.DocumentType.HasValue) dataRecord.SetInt32(4, (int)entity.DocumentType.Value); else dataRecord.SetDBNull(4);
                dataRecord.SetInt32(5, (int)entity.ActionTypeLogging);
                if (entity.Description != null) dataRecord.SetString(6, entity.Description); else dataRecord.SetDBNull(6);
                dataRecord.SetDateTime(7, entity.LoggingDateTime);

                dataRecord.SetInt64(8, entity.Id);
                dataRecord.SetInt32(9, entity.VersionNumber);
                // Post-increment stores the current value, so three entities get RowIdx 0, 1 and 2
                // in list order.
                dataRecord.SetInt32(10, counter++);

                entity.PrepareDataRecord(dataRecord);
                // The same record object is yielded each time and overwritten on the next step, so
                // each row must be consumed before moving on.
                yield return dataRecord;
            }
        }

        #endregion
    }
}
