/*
 * Turns a list of Logging entities into SQL Server table-valued rows for inserts;
 * LoggingRepositoryGenerated.CreateInsertTable returns an empty instance of it. The explicit
 * GetEnumerator walks the entries in list order and streams one SqlDataRecord per entity. It fills
 * nine columns by ordinal and lets each entity adjust the record before it is yielded.
 */
namespace AlneDex.Entities.EldeDex.Eldedex
{
	using System.Collections.Generic;
    using System.Data;
    using Microsoft.SqlServer.Server;
    
    using Fenlalio.CommonLibrary.Entities;

    public class LoggingInsertTable : InsertTable<Logging>, IEnumerable<SqlDataRecord>
    {
        #region Constructors

        // Constructors
        public LoggingInsertTable() 
            : base() 
        {
        }

        public LoggingInsertTable(IEnumerable<Logging> list)
            : base(list)
        {
        }

        #endregion

        #region IEnumerable<SqlDataRecord> implementation

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is created per pass and reused for every row, so a consumer must read
            // each row before advancing to the next.
            SqlDataRecord dataRecord = new SqlDataRecord(
                new SqlMetaData("UserCode", SqlDbType.NVarChar, 300),
                new SqlMetaData("UserDisplayName", SqlDbType.NVarChar, 300),
                new SqlMetaData("DocumentReference", SqlDbType.NVarChar, 300),
                new SqlMetaData("DocumentUID", SqlDbType.NVarChar, 300),
                new SqlMetaData("DocumentType", SqlDbType.Int),
                new SqlMetaData("ActionTypeLogging", SqlDbType.Int),
                new SqlMetaData("Description", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("LoggingDateTime", SqlDbType.DateTime2),
                new SqlMetaData("PersistOrder", SqlDbType.Int));

            foreach (Logging entity in (List<Logging>)this)
            {
                // Ordinals 0 to 8 follow the metadata order above; a null string or an empty
                // DocumentType is written as DBNull.
                if (entity.UserCode != null) dataRecord.SetString(0, entity.UserCode); else dataRecord.SetDBNull(0);
                if (entity.UserDisplayName != null) dataRecord.SetString(1, entity.UserDisplayName); else dataRecord.SetDBNull(1);
                if (entity.DocumentReference != null) dataRecord.SetString(2, entity.DocumentReference); else dataRecord.SetDBNull(2);
                if (entity.DocumentUID != null) dataRecord.SetString(3, entity.DocumentUID); else dataRecord.SetDBNull(3);
                if (entity.DocumentType.HasValue) dataRecord.SetInt32(4, (int)entity.DocumentType.Value); else dataRecord.SetDBNull(4);
                // ActionTypeLogging, LoggingDateTime and PersistOrder are written without a null
                // branch.
                dataRecord.SetInt32(5, (int)entity.ActionTypeLogging);
                if (entity.Description != null) dataRecord.SetString(6, entity.Description); else dataRecord.SetDBNull(6);
                dataRecord.SetDateTime(7, entity.LoggingDateTime);
                dataRecord.SetInt32(8, entity.PersistOrder);

                // Runs after all nine columns are set, just before the row is handed out.
                entity.PrepareDataRecord(dataRecord);
                yield return dataRecord;
            }

        }

        #endregion
    }
}
