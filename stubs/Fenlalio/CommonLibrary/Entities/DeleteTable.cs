// Stand-in for the maker's framework: the ids of a bulk delete, streamed as rows of one Id column.
namespace Fenlalio.CommonLibrary.Entities
{
    using System.Collections.Generic;
    using System.Data;
    using Microsoft.SqlServer.Server;

    public class DeleteTable : List<long>, IEnumerable<SqlDataRecord>
    {
        public DeleteTable(IEnumerable<long> items)
            : base(items)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Id", SqlDbType.BigInt));
            foreach (long id in this)
            {
                record.SetInt64(0, id);
                yield return record;
            }
        }
    }
}
