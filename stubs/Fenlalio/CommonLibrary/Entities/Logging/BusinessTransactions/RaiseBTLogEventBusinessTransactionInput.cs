// Stand-in for the maker's framework: the log entries a RaiseBTLogEvent transaction records.
namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    using Fenlalio.CommonLibrary.Collections;

    public class RaiseBTLogEventBusinessTransactionInput
    {
        public CustomList<BTLog> ListOfBTLogs { get; set; }
    }
}
