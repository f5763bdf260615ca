// Stand-in for the product's own contracts (no part ships them): the response of the operation ContractNoticeGetDueDateForReceivingReplies (part 024's opportunity dossier management).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ContractNoticeGetDueDateForReceivingRepliesResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The due date of the replies of each notice asked for.</summary>
        [MessageBodyMember]
        public CustomListDataContract<ContractNoticeGetDueDateForReceivingRepliesQueryResultSetDataContract> QueryResult { get; set; }
    }
}
