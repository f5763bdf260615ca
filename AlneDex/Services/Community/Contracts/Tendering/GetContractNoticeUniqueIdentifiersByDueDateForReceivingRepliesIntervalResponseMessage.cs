// Stand-in for the product's own code: the response message GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponseMessage of the
// Community Tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The unique identifiers of the contract notices found (none when no notice's due date is in the interval).</summary>
        [MessageBodyMember]
        public CustomListDataContract<GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetDataContract> QueryResult { get; set; }
    }
}
