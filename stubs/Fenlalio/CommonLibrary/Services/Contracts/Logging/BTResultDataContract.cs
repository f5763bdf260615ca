// Stand-in for the maker's framework: the outcome of a business transaction, as a business-log entry records it.
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Logging")]
    public enum BTResultDataContract
    {
        [EnumMember] SUCCESS = 0,
        [EnumMember] FAILURE = 1,

        // The name the password recovery screen logs its success under (not a member of the contract: it is sent as SUCCESS).
        Success = SUCCESS,

        // The name part 024's invite more suppliers dialog logs a failed invitation under (sent as FAILURE).
        Error = FAILURE,

        // The names part 024's receipt display logs its PDF's print and download under (sent as SUCCESS and FAILURE).
        EventResultSucceeded = SUCCESS,
        EventResultFailed = FAILURE,

        // The name part 024's buyer work area's dossier edit dialog logs its view under (sent as SUCCESS).
        BTSuccess = SUCCESS,
        // Named by part 024's contract notice view (rendered or handled as the enumeration's default).
        Failed,
        // Named by part 024's award edit (numbered apart from the other values).
        [EnumMember]
        Successful = 1000
    }
}
